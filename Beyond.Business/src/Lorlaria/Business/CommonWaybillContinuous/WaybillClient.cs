/*
 * Provides waybill print data as a business class built on BaseBLL. GetReportData passes its
 * arguments unchanged to Beyond.Business.CommonWaybill.WaybillClient and returns that result. The
 * private helper picks a multipart print setting for one express company.
 */
using Hqew.DMSFrame.BLL;
using System.Collections.Generic;
using System.Linq;
using Beyond.Param.Common;
using Lorlaria.Entity.DBEntity;
using Beyond.Business.CommonWaybillContinuous;

namespace Lorlaria.Business.CommonWaybillContinuous
{
    public class WaybillClient : BaseBLL
    {
        /// <summary>
        /// 获取套打数据：按客户端的连续号段设置取打印数据
        /// </summary>
        public CommonPrintParam GetReportData(string inputNumber, int userId, List<MultipartPrintParam> multipartPrintParam)
        {
            return new Beyond.Business.CommonWaybill.WaybillClient().GetReportData(inputNumber, userId, multipartPrintParam);
        }

        /// <summary>
        /// 是否有存在展示分布号的数据，存在则自动根据分布号打印
        /// </summary>
        /// <param name="baseParam"></param>
        /// <param name="multipartPrintParam"></param>
        /// <param name="expressCompanyCode"></param>
        /// <returns></returns>
        private bool IsShowSetMultipartNumber(CommonWaybillBase baseParam
            , List<MultipartPrintParam> multipartPrintParam, string expressCompanyCode)
        {

            // Stores on baseParam the first enabled setting whose ExpressShortCode matches, or
            // null; a null IsEnabled counts as disabled.
            baseParam.MultipartPrintParam = multipartPrintParam.FirstOrDefault(a =>
                a.IsEnabled != null && (bool) a.IsEnabled && a.ExpressShortCode == expressCompanyCode);


            // Returns true when no setting matched.
            return baseParam.MultipartPrintParam == null;
        }
    }
}
