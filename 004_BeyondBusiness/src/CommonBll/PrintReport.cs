using System.Transactions;
using QUADARIO.EntityDto;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Beyond.Param.Common;
using Beyond.Business.SystemBase;
using Beyond.Business.Cache;

namespace Beyond.Business.CommonBll
{
        /// <summary>
        /// 处理打印类接口
        /// </summary>
        public class PrintReport : BaseBLL
        {
                /// <summary>
                /// PrintReport
                /// </summary>
                public PrintReport()
                {
                }
        }
}
