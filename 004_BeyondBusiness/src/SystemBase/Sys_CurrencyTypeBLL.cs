using System.Web;
using Hqew.DMSFrame.DAL;
using QUADARIO.EntityDto;
using Beyond.Entity.DBEntity;
using Beyond.Business.Platform;

namespace Beyond.Business.SystemBase
{
    public partial class Sys_CurrencyTypeBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 根据币种编号 得到币种名称
        /// </summary>
        /// <param name="currency"></param>
        /// <returns></returns>
        public string GetCurrencyName(int currency)
        {
            // A new instance is created for the lookup instead of using this one. An unknown id
            // gives an empty string, not null.
            Sys_CurrencyType currencyType = new Sys_CurrencyTypeBLL().GetEntity(currency);
            return currencyType == null ? "" : currencyType.CurrencyName;
        }
        /// <summary>
        /// 根据币种编号 得到币种代码
        /// </summary>
        /// <param name="currency"></param>
        /// <returns></returns>
        public string GetCurrencyCode(int currency)
        {
            // An unknown currency id gives an empty string, so callers cannot tell a missing row
            // from an empty code.
            Sys_CurrencyType currencyType = new Sys_CurrencyTypeBLL().GetEntity(currency);
            return currencyType == null ? "" : currencyType.CurrencyCode;
        }
    }
}
