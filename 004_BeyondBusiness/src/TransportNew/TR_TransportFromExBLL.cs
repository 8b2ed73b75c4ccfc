using System;

using System.Collections.Generic;




using System.Web;


using System.Security.Cryptography;


using Hqew.DMSFrame.BLL;

using Hqew.DMSFrame.DAL;


using MariaDbSqlClient;





using Newtonsoft.Json;




using Beyond.Entity.DBEntity;
using Beyond.Param.Transport;
using Beyond.Param.Common;
using RabbitMQ.Client;
using RabbitMQ.Client.Framing;
using Beyond.Common;
using QUADARIO.EntityDto;





namespace Beyond.Business.TransportNew
{
    /// <summary>
    ///  运输表身BLL 为应对并行计算重建 
    /// </summary>
    public class TR_TransportFromExBLL : BaseBLL
    {
        static TR_TransportFromExBLL __instance = null;
        public static TR_TransportFromExBLL GetInstance()
        {
            // The null check and the assignment are not locked, so two threads calling at the same
            // time can each build their own instance.
            if (__instance == null) { __instance = new TR_TransportFromExBLL(); }
            return __instance;
        }
        /// <summary>
        /// Builds a master record with no nulls: strings are empty, numbers and flags are zero or
        /// false, and dates are StaticConst.DATEBEGIN. Callers overwrite only the fields they know.
        /// </summary>
        public TR_TransportFromMst InitialTransportFromMst()
        {
            TR_TransportFromMst entity = new TR_TransportFromMst()
            {
                TransportFormName = "",
                OrderForm = 3,
                WarehouseID = 0,
                OSDeliveryID = 0,
                OSDeliveryShortCode = "",
                OSDeliveryCode = "",
                OSDeliveryCodeEx = "",
                TradeOrderID = 0,
                TaobaoLogisticsID = "",
                ProductIDS = "",
                UserCode = "",
                UserRemark = "",
                Weight = 0,
                TransportOrderID = 0,
                TransportOrderCode = "",
                ForeignWarehouseInTime = StaticConst.DATEBEGIN,
                ForeignWarehouseInUser = 0,
                ForeignStoreCode = "",
                ForeignStoreCodeEx = "",
                ForeignShelvesUser = 0,
                ForeignCheckUser = 0,
                ForeignCheckTime = StaticConst.DATEBEGIN,
                LogisticsTransferMstID = 0,
                LogisticsTransferDtlID = 0,
                DomesticClearanceTime = StaticConst.DATEBEGIN,
                ForeignClearanceTime = StaticConst.DATEBEGIN,
                Country = "",
                WangWangID = "",
                SellerWangWangID = "",
                SellerInfoEx = "",
                Remarks = "",
                PayFlag = 0,
                StatusFlag = 0,
                CreateUser = 0,
                DeleteUser = 0,
                ExternalCode = "",
                FinishKey = false,
                IndemnityFlag = 0,
                IndemnityMoney = 0,
                ReturnFlag = 0,
                EventTime = StaticConst.DATEBEGIN,
                CatalogNameEXR = "",
                ProductNameEXR = "",
                ProductNumEXR = 0,
                ProductPriceEXR = 0,
                FeeType = 0,
                SendTBFlag = 0,
                SendTBTimes = StaticConst.DATEBEGIN,
                CanvassOrderID = 0,
                CanvassTime = StaticConst.DATEBEGIN,
                OneBagMoreOrder = false,
                HasBatteryOper = false,
                FirstReturn = false,
                ServerUserID = 0,
                OffReadTime = StaticConst.DATEBEGIN,
                OffReadUserID = 0,
                AgentCompanyID = 0,
                ForeignWarehouseID = 0,
                AddedServices = "",
                ChannelCode = "",
                HKWarehouseInTime = StaticConst.DATEBEGIN,
                HKWarehouseInUser = 0,
                IsMerger = false,
                OtherChannel = "",
                CreateTime = StaticConst.DATEBEGIN,
                bllPass = 0
            };
            // CreateTime is first set to StaticConst.DATEBEGIN like the other dates and then
            // replaced here, so a new master record always starts with the current local time.
            entity.CreateTime = DateTime.Now;
            return entity;
        }

        /// <summary>
        /// Builds a detail record in the same way. Mobile starts as "-1" rather than an empty
        /// string, and CreateTime takes the current local time directly.
        /// </summary>
        public TR_TransportFromDtl InitialTransportFromMstDtl()
        {
            TR_TransportFromDtl entity = new TR_TransportFromDtl()
            {
                TransportFormMstID = 0,
                OrderForm = 3,
                Volume = "0*0*0",
                TotalWeight = 0,
                LengthUnit = 2,
                WeightUnit = 2,
                TooLong = false,
                TooWeight = false,
                DomesticShelvesTime = StaticConst.DATEBEGIN,
                DomesticOffShelfTime = StaticConst.DATEBEGIN,
                DomesticOffShelfUser = 0,
                AddressID = 0,
                TrueName = "",
                Province = "",
                City = "",
                District = "",
                Address = "",
                PostCode = "",
                Phone = "",
                Mobile = "-1",
                Email = "",
                CreateTime = DateTime.Now,
                UpdateTime = StaticConst.DATEBEGIN,
                UpdateUser = 0,
                DeleteTime = StaticConst.DATEBEGIN,
                DeliveryPhoto = "",
                DerelictionFlag = 0,
                LineOrderUserID = 0,
                LineOrderTime = StaticConst.DATEBEGIN,
                DeliveryCodeType = 0,
                DerelictionTime = StaticConst.DATEBEGIN,
                IdenCode = "",
                BllPass = 0,
                DerelictionType = 0,
                DerelictionDesc = 0,
                DerelictionUserID = 0,
                DerelictionUserTime = StaticConst.DATEBEGIN,
                DerelictionUserResult = 0,
                SZWarehouseInTime = StaticConst.DATEBEGIN,
                SZWarehouseInUser = 0,
                HasInsure = false,
                SenderName = "",
                SenderAddress = "",
                SenderMobile = ""
            };
            return entity;
        }

        /// <summary>
        /// A notification job is queued only when IsFreightRear2 returns true for this warehouse,
        /// product channel and channel code. Otherwise nothing is sent.
        /// </summary>
        public void CheckSendEmailOrSms(string OSDeliveryCode, int WarehouseID, int ProductChannelID, string ChannelCode)
        {
            bool isSend = new Business.Transport.Tst_TransportChannelBLL().IsFreightRear2(WarehouseID, ProductChannelID, ChannelCode);
            if (isSend)
            {
                // The order code passed in becomes the scene's OrderCode, and the job is
                // dispatched under the "SceneActionByJobs" action.
                var messageData = PushToJobManager.ToDispatchDataParams("SceneActionByJobs", QUADARIO.EntityDto.Note.SceneTypeStatus.货单发送成功短信处理, new QUADARIO.EntityDto.Note.SceneOrderParms { OrderCode = OSDeliveryCode });
                // The batch holds this single message. The false flag is passed through to
                // PushMessageBatch as given.
                PushToJobManager.PushMessageBatch(new List<QUADARIO.EntityDto.DispatchDataParams> { messageData }, false);
            }
        }
        #region 增加开箱查验问题产品备注日志记录

        /// <summary>
        /// Param.IntIn holds the user ID, Param.LongIn holds the master record ID, and Param.StrIn2
        /// holds the remark text. The log is tied to the record by RelateID and leaves OrderCode
        /// empty.
        /// </summary>
        public RuesltParam AddOpenBoxCheckProductRemakLog(Params Param)
        {
            RuesltParam result = new RuesltParam();
            int UserID = Param.IntIn;
            long TransportFormMstID = Param.LongIn;
            Log_OrderLog log = new Log_OrderLog();
            {
                log.ActionType = 1;
                log.CreateUserID = UserID;
                log.Descriptions = "开箱查验";
                log.OrderCode = "";
                log.RelateID = TransportFormMstID;
                log.RelateType = 0;
                // The remark is added after a fixed prefix, so an empty StrIn2 still stores the
                // prefix.
                log.Remarks = "仓库开箱查验输入产品备注，" + Param.StrIn2;
                log.CreateTime = DateTime.Now;
                log.StatusFlag = 1;
            }

            // The row is written through BaseBLL.Add. Result is returned as newly built and does
            // not reflect whether the insert succeeded.
            base.Add(log);

            return result;
        }
        #endregion
    }



}
