/*
 * Builds the flat-mail (平邮) export file for one logistics transfer batch and queues it for upload,
 * and also supplies fixed sender data for Germany and the US and a query for the Excel export.
 * FtpUploadSpeedpost looks up the batch by its code. It then calls ExportSpeedpostCsvStr, which
 * wraps the "D" detail lines from ExportSpeedpost in an "H" header line and a "T" trailer line.
 * The finished text is pushed to the job manager, keyed by the generated file name.
 */
using System;
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using Beyond.ViewEntity;
using Beyond.Param.Enum;
using Beyond.Param;
using System.Linq;
using System.Text;
using Beyond.Param.Common;


using QUADARIO.EntityDto;
using Quadario.LogCore;
using Newtonsoft.Json;

namespace Beyond.Business.TransportNew
{
    public partial class TR_TransportOutBLL : BaseBLL
    {
        /// <summary>
        /// 邮政平邮 excel导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public List<Tst_LogisticsTransferView> GetLogisticsTransferForExcel(object obj)
        {
            // Returns every view row whose UserCode is not the empty string; the query does not
            // depend on the argument.
            return GetList<Tst_LogisticsTransferView>(0, null, new WhereClip<Tst_LogisticsTransferView>(a => a.UserCode != ""));
        }

        #region 邮政平邮 二期
        /// <summary>
        /// 平邮导出明细，批次下每个转运单一行
        /// </summary>
        /// <param name="logisticsTransferMstID"></param>
        public List<string> ExportSpeedpost(int logisticsTransferMstID)
        {
            // Takes the batch's orders that have not been deleted (DeleteUser is 0); each one
            // becomes one detail line.
            var orders = GetList<TR_TransportOrderMst>(a => a.LogisticsTransferMstID == logisticsTransferMstID && a.DeleteUser == 0);
            // Null here tells ExportSpeedpostCsvStr that there is nothing to export, so no file is
            // built for an empty batch.
            if (orders == null || orders.Count < 1) return null;
            // A comma inside a value becomes a space, so every record keeps the same field count.
            Func<string, string> text = v => (v ?? "").Replace(",", " ").Trim();
            List<string> list = new List<string>();
            foreach (var order in orders)
            {
                // An order with no detail row gets an empty detail, so its address, city and
                // postal code fields come out as empty strings instead of failing.
                var dtl = Get<TR_TransportOrderDtl>(a => a.TransportOrderID == order.TransportOrderID) ?? new TR_TransportOrderDtl();
                // The detail record is "D", then comma-separated fields in the order of SpeedPostItemDetail:
                // item number (the order's delivery code), reference (the order code), weight right-aligned
                // in seven characters like the trailer count, so 2 is written as "   2.00", destination
                // country, and the consignee's name, street, city, postal code and mobile.
                list.Add("D" + string.Join(",", text(order.DomesticDeliveryCode), text(order.TransportOrderCode), string.Format("{0,7}", (order.Weight ?? 0).ToString("0.00")),
                    text(order.Country), text(order.TrueName), text(dtl.Address), text(dtl.City), text(dtl.PostCode), text(order.Mobile)));
            }
            return list;
        }

        /// <summary>
        /// 平邮导出，并加密
        /// </summary>
        /// <param name="sLogisticsTransferMstID"></param>
        public QUADARIO.EntityDto.TupleData<string, string> ExportSpeedpostCsvStr(int? sLogisticsTransferMstID)
        {
            // Null, zero and negative batch IDs produce no file.
            if (sLogisticsTransferMstID == null || sLogisticsTransferMstID < 1) return null;
            // The check above rules out null, so the "?? 0" fallback is never the value used.
            var orderStrList = ExportSpeedpost(sLogisticsTransferMstID ?? 0);
            if (orderStrList == null || orderStrList.Count < 1) return null;

            DateTime now = DateTime.Now;
            // Pads the day of the year to three digits, for example day 5 becomes "  5" and then
            // "005"; this becomes the file extension.
            string threeCode = string.Format("{0,3}", now.DayOfYear).Replace(" ", "0");
            string fileMonthDate = now.ToString("yyyy-MM-dd HHmmss");
            // Keeps only the "HHmmss" part after the space, so at 14:03:09 on day 5 the name is
            // "ID" + SpeedPostKey + "140309.005".
            string fileName = "ID" + SpeedPostKey + fileMonthDate.Substring(fileMonthDate.IndexOf(" ") + 1) + "." + threeCode;
            // The 'r' pattern gives "ddd, dd MMM yyyy HH:mm:ss GMT"; the next two lines drop the
            // weekday with its ", " and the final "GMT", which leaves a trailing space after the
            // time.
            string fileDayDate = now.GetDateTimeFormats('r')[0];
            fileDayDate = fileDayDate.Remove(0, fileDayDate.IndexOf(",") + 2);
            fileDayDate = fileDayDate.Remove(fileDayDate.Length - 3);

            StringBuilder builder = new StringBuilder();
            // The header is "H", then the file name, three spaces and the date text.
            builder.Append("H" + fileName + "   " + fileDayDate);
            builder.AppendLine();
            foreach (var orderStr in orderStrList)
            {
                builder.Append(orderStr);
                builder.AppendLine();
            }
            // The count includes the header and trailer lines, so 3 orders give 5, written
            // right-aligned in five characters as "    5".
            int trLineCount = orderStrList.Count + 2;
            builder.Append("T" + string.Format("{0,5}", trLineCount));

            // Item1 is the file name and Item2 is the full file text; no newline follows the
            // trailer.
            return new QUADARIO.EntityDto.TupleData<string, string>() { Item1 = fileName, Item2 = builder.ToString() };
        }
        /// <summary>
        /// 邮政平邮，传到ftp
        /// </summary>
        public Beyond.Param.Common.RuesltParam FtpUploadSpeedpost(string logisticsTransferMstCode)
        {
            // Finds the batch by its code through the older transport BLL; an unknown code stops
            // with error 1101.
            Beyond.Entity.DBEntity.Tst_LogisticsTransferMst logistics = new Beyond.Business.Transport.Tst_LogisticsTransferMstBLL().GetEntityInfo(logisticsTransferMstCode);
            if (logistics == null)
                return new Beyond.Param.Common.RuesltParam() { BoolOut = false, ErrMsg = "数据不找到. 错误代码 FtpUploadSpeedpost-1101" };

            // Error 1102 below covers a batch with no live orders, because ExportSpeedpostCsvStr
            // returns null in that case.
            var info = new TR_TransportOutBLL().ExportSpeedpostCsvStr(logistics.LogisticsTransferMstID);
            if (info == null || string.IsNullOrEmpty(info.Item2))
                return new Beyond.Param.Common.RuesltParam() { BoolOut = false, ErrMsg = "数据不找到. 错误代码 FtpUploadSpeedpost-1102" };

            // The upload job receives the file name as KeyData and the file text as ParamsData,
            // and is scheduled to run now.
            DispatchDataParams dataParams = new DispatchDataParams()
            {
                PushType = "FtpUploadSpeedpost",
                KeyData = info.Item1,
                ParamsData = info.Item2,
                PlanSendTime = DateTime.Now,
            };

            var res = PushToJobManager.PushMessageBatch(new List<DispatchDataParams>() { dataParams }, false);

            // Any status other than Success is reported with the job manager's message.
            if (res.Status != ResultType.Success)
                return new Beyond.Param.Common.RuesltParam() { BoolOut = false, ErrMsg = "推送失败: " + res.Message };

            return new Beyond.Param.Common.RuesltParam() { BoolOut = true, ErrMsg = "推送成功" };
        }

        /// <summary>
        /// 德国，常量数据
        /// </summary>
        /// <returns></returns>
        public BexConst GermanyBexConst()
        {
            // Fixed German sender details, with weight in kilograms.
            return new BexConst()
            {
                Account = "demoAccount",
                Address = "Musterstr. 1 ，Karlsruhe",
                BDIKey = "BDI_KEY_PLACEHOLDER",
                City = "Karlsruhe",
                CompanyName = "Example Shipping Ltd",
                Country = "Germany",
                Email = "tr@mail.example",
                PhoneNum = "000-00000000",
                WeightUnit = "Kg",
                ZipCode = "00000"
            };
        }

        /// <summary>
        /// US，常量数据
        /// </summary>
        /// <returns></returns>
        public BexConst ORBexConst()
        {
            // Fixed US sender details, with weight in pounds.
            return new BexConst()
            {
                Account = "demoUser",
                Address = "100 Sample Street,Unit1",
                BDIKey = "BDI_KEY_PLACEHOLDER",
                City = "Portland",
                CompanyName = "Sample Freight Inc",
                Country = "United States",
                Email = "tr@mail.example",
                PhoneNum = "000-000-0000",
                WeightUnit = "lbs",
                ZipCode = "000000"
            };
        }

        //平邮key
        public const string SpeedPostKey = "SPEEDPOST_KEY_PLACEHOLDER";
        #endregion

    }
}
