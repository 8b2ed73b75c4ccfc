/*
 * Handles warehouse-side work on forecast (TR_TransportFromMst) records through one shared
 * instance. IssusOrder decides whether a configured issue kind still needs adding for a forecast.
 * UpdateByDeliveryCodeNew finds a live forecast by its overseas delivery code and passes it to
 * WarehouseIn. WarehouseIn queues a master update, a detail update and an order log in one
 * transaction scope and commits them together.
 */
using Beyond.Business.Common;
using Beyond.Business.Dapper;
using Beyond.Business.Log;
using Beyond.Business.SystemBase;
using Beyond.Common;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity;
using Beyond.Param;
using Beyond.Param.Charging;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using QUADARIO.EntityDto;

namespace Beyond.Business.API
{
    /// <summary>
    /// 运单操作类
    /// </summary>
    public class IBOWarehous : BaseBLL
    {
        // 声明构造函数
        private IBOWarehous()
        { }

        // 声明本身单例静态对象
        private static IBOWarehous _instance = null;

        /// <summary>
        /// 返回对象的唯一的实例
        /// </summary>
        /// <returns></returns>
        public static IBOWarehous Instance
        {
            get
            {
                // The instance is created on the first read of Instance, and the same object is
                // returned on later reads.
                if (_instance == null)
                {
                    _instance = new IBOWarehous();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 获取issus
        /// </summary>
        /// <param name="cfgList"></param>
        /// <param name="issusDataByMet"></param>
        /// <returns></returns>
        public string IssusOrder(List<Sys_KeyValueCommon> cfgList, TR_TransportFromMst issusDataByMet)
        {
            string r = "";
            // The caller's list is checked first for key IssueKindId with type IssueKindType.
            // FirstOrDefault yields null when nothing matches, which sends the lookup to the
            // database below.
            string issusConfig = cfgList.Where(s => s.Key == "IssueKindId" && s.KType == "IssueKindType").Select(s => s.Value).FirstOrDefault();
            if (string.IsNullOrEmpty(issusConfig))
            {
                issusConfig = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("IssueKindId", "IssueKindType");
            }
            int issusId = 18;
            int.TryParse(issusConfig, out issusId);
            // The count shows whether this forecast already has an issue of the parsed kind. The
            // configured id is returned only when there is none and ReturnFlag is -1; otherwise
            // the empty string means nothing is to be added.
            int count = GetCount<Tst_Issue>(new WhereClip<Tst_Issue>(a => a.TransportFormMstID == issusDataByMet.TransportFormMstID && a.IssueKindID == issusId));
            if (count <= 0 && issusDataByMet.ReturnFlag == -1)
            {
                //新增 config值
                r = issusConfig.Trim();
            }
            return r;
        }


        /// <summary>
        /// 按国外快递单号入库（新版认领入库，只更新数据库入库状态）
        /// </summary>
        public RuesltParam UpdateByDeliveryCodeNew(WarehouseInRequest request)
        {
            // Only forecasts that are not deleted (DeleteUser 0) and not in status -3 match. A
            // miss leaves mst null, which WarehouseIn reports as 预报信息不存在.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == request.OSDeliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            return WarehouseIn(mst, request);
        }

        /// <summary>
        /// 预报入库：已入库（ForeignWarehouseInUser 大于0）的不重复入库；主表记入库人、时间、重量、仓库并置为已入库（10），
        /// 明细记体积、总重和单位，同一事务写入库日志。成功时 IntOut 为预报主键，StrOut 为国外快递单号
        /// </summary>
        public RuesltParam WarehouseIn(TR_TransportFromMst mst, WarehouseInRequest request)
        {
            if (mst == null)
                return new RuesltParam { BoolOut = false, ErrMsg = "预报信息不存在" };
            // A positive ForeignWarehouseInUser marks an earlier check-in, so a repeat scan
            // returns an error with the delivery code rather than overwriting the first weight and
            // time.
            if (mst.ForeignWarehouseInUser > 0)
                return new RuesltParam { BoolOut = false, ErrMsg = "该包裹已入库", StrOut = mst.OSDeliveryCode };
            // The edits and the log insert are only queued here; nothing is written until the
            // handler's Update commits the scope.
            var ts = new TransactionScopeEntity();
            var edit = new TR_TransportFromMst
            {
                StatusFlag = 10,
                Weight = request.Weight,
                ForeignWarehouseInUser = request.UserID,
                ForeignWarehouseInTime = DateTime.Now,
                ForeignWarehouseID = request.WarehouseID
            };
            ts.EditTS(edit, a => a.TransportFormMstID == mst.TransportFormMstID);
            var dtl = new TR_TransportFromDtl
            {
                Volume = request.Volume,
                TotalWeight = request.TotalWeight,
                LengthUnit = request.LengthUnit,
                WeightUnit = request.WeightUnit
            };
            // This edit is keyed by the master id, so it applies to every detail row of this
            // forecast.
            ts.EditTS(dtl, a => a.TransportFormMstID == mst.TransportFormMstID);
            // The warehouse remark is appended after a comma only when given. For example, weight
            // 2.5 with remark 破损 gives 包裹入库，重量2.5，破损.
            ts.AddTS(new Log_OrderLog
            {
                ActionType = 1,
                CreateUserID = request.UserID,
                Descriptions = "包裹入库",
                OrderCode = mst.OSDeliveryCode,
                RelateID = mst.TransportFormMstID,
                RelateType = 0,
                Remarks = "包裹入库，重量" + request.Weight + (string.IsNullOrEmpty(request.WarehouseRemark) ? "" : "，" + request.WarehouseRemark),
                CreateTime = DateTime.Now,
                StatusFlag = 1
            });
            string msg = "";
            var ok = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref msg);
            // On failure ErrMsg carries the handler's message and IntOut is 0. On success IntOut
            // is the forecast id, and a null id also gives 0.
            return new RuesltParam { BoolOut = ok, ErrMsg = ok ? "" : msg, StrOut = mst.OSDeliveryCode, IntOut = ok ? (int)(mst.TransportFormMstID ?? 0) : 0 };
        }

        /// <summary>
        /// 读取头部权限验证
        /// </summary>
        /// <param name="mapOptions"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        private string getRequestOption(Dictionary<string, string> mapOptions, string option)
        {
            // A null map or empty option gives the empty string. Otherwise the exact key is tried
            // first, then its lowercase form, so option Token also finds a stored token key.
            if (mapOptions == null || string.IsNullOrEmpty(option))
                return "";
            if (mapOptions.ContainsKey(option))
                return mapOptions[option];
            if (mapOptions.ContainsKey(option.ToLower()))
                return mapOptions[option.ToLower()];
            return "";
        }

    }
}
