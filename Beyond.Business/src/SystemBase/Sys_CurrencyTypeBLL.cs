/*
 * Looks up currency rows by id or by code through BaseBLL's Get and GetList. It returns an empty
 * string or 0 instead of null when nothing matches. The name and code getters both go through
 * GetEntity.
 */
using System.Web;
using System.Collections.Generic;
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
            // A new instance does the lookup, and it returns the same row that GetEntity on this
            // instance would.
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
            Sys_CurrencyType currencyType = new Sys_CurrencyTypeBLL().GetEntity(currency);
            return currencyType == null ? "" : currencyType.CurrencyCode;
        }

        /// <summary>
        /// 根据币种编号获取币种
        /// </summary>
        /// <param name="currency"></param>
        /// <returns></returns>
        public Sys_CurrencyType GetEntity(int currency)
        {
            return Get<Sys_CurrencyType>(a => a.CurrencyID == currency);
        }

        /// <summary>
        /// 获取所有币种
        /// </summary>
        /// <returns></returns>
        public List<Sys_CurrencyType> GetCurrencyAll()
        {
            // No DeleteUser filter is applied here, unlike the platform and key-value lookups.
            return GetList<Sys_CurrencyType>(0);
        }

        /// <summary>
        /// 根据币种代码（如RMB、USD）获取币种ID,找不到返回0
        /// </summary>
        /// <param name="currencyCode"></param>
        /// <returns></returns>
        public int GetCurrencyID(string currencyCode)
        {
            Sys_CurrencyType currencyType = Get<Sys_CurrencyType>(a => a.CurrencyCode == currencyCode);
            // 0 covers both the case of no matching row and a row whose nullable CurrencyID is
            // null. Get yields a single entity, so duplicate codes resolve to one row.
            return currencyType == null || currencyType.CurrencyID == null ? 0 : currencyType.CurrencyID.Value;
        }
    }
}
