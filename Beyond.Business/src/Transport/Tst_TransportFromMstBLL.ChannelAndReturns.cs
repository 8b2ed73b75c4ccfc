/*
 * Handles operator actions on a transport master record and answers a status query for outside
 * callers. Most methods load the record by id, reject a missing one with IntOut -3, and write a
 * Log_OrderLog entry. They change the record, file a change-channel request, or send edits and log
 * rows together through a TransactionScopeEntity and one TransactionScopeHandler.Update call.
 * TransportStatusSearch instead looks records up by delivery code and builds a JSON text by hand,
 * one result object per code.
 */
using Beyond.Entity.DBEntity;
using Beyond.Business.Log;
using Beyond.Connect;
using Beyond.Common;
using Beyond.Param.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;

namespace Beyond.Business.Transport
{
    partial class Tst_TransportFromMstBLL : BaseBLL
    {
        /// <summary>
        /// 转换渠道
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam ChangeChannelCode(Params param)
        {
            // Defaults are failure: BoolOut false and IntOut 0 hold until a step succeeds, and the
            // negative IntOut codes below tell the caller which check stopped the request.
            RuesltParam output = new RuesltParam();
            output.BoolOut = false;
            output.IntOut = 0;

            // An id of 0 is rejected with -2 before any lookup, so GetEntity is never called with
            // it.
            if (param.LongIn == 0)
            {
                output.IntOut = -2;
                return output;
            }

            Tst_TransportFromMst tst_TransportFromMstGet = GetEntity(param.LongIn);
            if (tst_TransportFromMstGet == null)
            {
                output.IntOut = -3;
                return output;
            }

            #region 检查信息
            // At most one open request per record: any apply row for this record still at
            // StatusFlag 0 blocks a new one with -999 and a message.
            if (GetCount<Tst_ChangeChannelApply>(new WhereClip<Tst_ChangeChannelApply>(a => a.TransportFormMstID == tst_TransportFromMstGet.TransportFormMstID && a.StatusFlag == 0)) > 0)
            {
                output.IntOut = -999;
                output.ErrMsg = "已经存在待审核信息";
                return output;
            }
            #endregion

            #region 写入信息
            // No channel is changed here. A Tst_ChangeChannelApply row holds the current channel
            // as OldChannelCode and param.StrIn as NewChannelCode, at StatusFlag 0, so it counts
            // as open to the check above.
            Tst_ChangeChannelApply tst_ChangeChannelApplyAdd = new Tst_ChangeChannelApply();
            tst_ChangeChannelApplyAdd.TransportFormMstID = tst_TransportFromMstGet.TransportFormMstID;
            tst_ChangeChannelApplyAdd.DeliveryCode = tst_TransportFromMstGet.DeliveryCode;
            tst_ChangeChannelApplyAdd.StoreCode = tst_TransportFromMstGet.StoreCode;
            tst_ChangeChannelApplyAdd.OldChannelCode = tst_TransportFromMstGet.ChannelCode;
            tst_ChangeChannelApplyAdd.NewChannelCode = param.StrIn;
            tst_ChangeChannelApplyAdd.Remark = "";
            tst_ChangeChannelApplyAdd.StatusFlag = 0;
            tst_ChangeChannelApplyAdd.CreateTime = DateTime.Now;
            tst_ChangeChannelApplyAdd.CreateUser = param.UserID;
            // Update and delete fields get StaticConst.DATEBEGIN and user 0 rather than being left
            // unset.
            tst_ChangeChannelApplyAdd.UpdateTime = StaticConst.DATEBEGIN;
            tst_ChangeChannelApplyAdd.UpdateUser = 0;
            tst_ChangeChannelApplyAdd.DeleteTime = StaticConst.DATEBEGIN;
            tst_ChangeChannelApplyAdd.DeleteUser = 0;
            // BoolOut reflects only whether Add reported at least one affected row.
            output.BoolOut = Add(tst_ChangeChannelApplyAdd) > 0;

            //写入订单日志
            Log_OrderLog l_log = new Log_OrderLog();
            // The log is inserted after the Add whatever its result, and its Remarks hold the old
            // and requested channel codes.
            l_log.ActionType = 1;
            l_log.CreateUserID = param.UserID;
            l_log.Descriptions = "提交更新运输渠道申请";
            l_log.OrderCode = "";
            l_log.RelateID = param.LongIn;
            l_log.RelateType = 0;
            l_log.Remarks = "运输渠道由：" + tst_TransportFromMstGet.ChannelCode + "变更为:" + param.StrIn;

            new Log_OrderLogBLL().Insert(l_log);
            #endregion
            return output;
        }

        /// <summary>
        /// 改变合箱
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam ChangeMerger(Params param)
        {
            // Same defaults and the same -2 and -3 checks as ChangeChannelCode.
            RuesltParam output = new RuesltParam();
            output.BoolOut = false;
            output.IntOut = 0;

            if (param.LongIn == 0)
            {
                output.IntOut = -2;
                return output;
            }

            Tst_TransportFromMst tst_TransportFromMstGet = GetEntity(param.LongIn);
            if (tst_TransportFromMstGet == null)
            {
                output.IntOut = -3;
                return output;
            }

            #region 写入信息
            // The edit entity is new and only IsMerger is assigned. The where clause limits the
            // Edit to the row whose id is param.LongIn.
            Tst_TransportFromMst tst_TransportFromMstEdit = new Tst_TransportFromMst();
            // Only the exact, case-sensitive string "Merger" gives true. Any other value,
            // including null or "merger", clears the flag.
            tst_TransportFromMstEdit.IsMerger = param.StrIn == "Merger";
            output.BoolOut = Edit<Tst_TransportFromMst>(tst_TransportFromMstEdit, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == param.LongIn)) > 0;

            //写入订单日志
            if (output.BoolOut)
            {
                Log_OrderLog l_log = new Log_OrderLog();
                l_log.ActionType = 1;
                l_log.CreateUserID = param.UserID;
                l_log.Descriptions = "更改是否合箱属性";
                l_log.OrderCode = "";
                l_log.RelateID = param.LongIn;
                l_log.RelateType = 0;
                l_log.Remarks = "是否合箱属性由：" + tst_TransportFromMstGet.IsMerger.ToString() + "变更为:" + (param.StrIn == "Merger").ToString();

                new Log_OrderLogBLL().Insert(l_log);
            }
            #endregion
            return output;
        }

        /// <summary>
        /// 更改问题包裹
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public RuesltParam HandleOperation(Params para)
        {
            var output = new RuesltParam();
            // This method finds the record by para.IntIn, not LongIn, and reuses the same where
            // clause for the read and the write.
            var whereTst = new WhereClip<Tst_TransportFromMst>(et => et.TransportFormMstID == para.IntIn);
            var gettst = Get<Tst_TransportFromMst>(whereTst);
            if (gettst != null)
            {
                // Clearing IsIssue is the only business change. The whole loaded entity is written
                // back with new update time and user.
                gettst.IsIssue = false;
                gettst.UpdateTime = DateTime.Now;
                gettst.UpdateUser = para.UserID;
                if (Edit<Tst_TransportFromMst>(gettst, whereTst) > 0)
                {
                    //同时写入日志
                    Log_OrderLog addLog = new Log_OrderLog();
                    addLog.ActionType = 1;
                    addLog.CreateUserID = para.UserID;
                    addLog.OrderCode = gettst.DeliveryCode;
                    addLog.RelateID = para.IntIn;
                    addLog.RelateType = 0;
                    addLog.CreateTime = DateTime.Now;
                    addLog.StatusFlag = 1;
                    // IntIn2 chooses the log text: 0 records the problem as handled, any other
                    // value records it as cancelled. para.StrIn becomes the log remark.
                    if (para.IntIn2 == 0)
                    {
                        addLog.Descriptions = "问题货物已经处理";
                    }
                    else
                    {
                        addLog.Descriptions = "问题货物已经取消";
                    }
                      
                    addLog.Remarks = para.StrIn;
                    new Log_OrderLogBLL().Insert(addLog);
                    output.BoolOut = true;
                    
                }
                else
                {
                    // When the record exists, BoolOut is true whether or not Edit reported a
                    // changed row. It is false only when no record matched.
                    output.BoolOut = true;
                }
            }
            else
            {
                output.BoolOut = false;
            }
            return output;
        }

        /// <summary>
        /// 运输状态查询接口 tststatus
        /// </summary>
        /// <returns></returns>
        public string TransportStatusSearch(string codes)
        {
            // Codes are separated by commas and empty pieces are skipped, so "A,,B," queries A and
            // B only. Each piece is used as given, without trimming spaces.
            string[] selectcodes = codes.Split(',');

            string selectcode = "";
            StringBuilder xml = new StringBuilder();
            // The response is built as text: the header is written first and one object plus a
            // trailing comma is added per code.
            xml.Append("{\"code\":\"OK\",\"results\":[");
            for (int i = 0; i < selectcodes.Length; i++)
            {
                selectcode = selectcodes[i];

                if (!string.IsNullOrEmpty(selectcode))
                {
                    // Lookup ignores deleted rows (DeleteUser not 0) and rows at StatusFlag -3. If
                    // several rows match, Get returns only one.
                    var whereTst = new WhereClip<Tst_TransportFromMst>(a => a.DeliveryCode == selectcode && a.DeleteUser == 0 && a.StatusFlag != -3);

                    var tst = Get<Tst_TransportFromMst>(whereTst);

                    if (tst == null)
                    {
                        xml.Append("{\"request\":\"" + selectcode + "\",\"status\":\"NO_RECORD\",\"tracking_no_in_china\":\"\",\"logistics_company\":\"\"},");
                    }
                    else if (tst.OSWarehouseInUser == 0)
                    {
                        xml.Append("{\"request\":\"" + selectcode + "\",\"status\":\"NOT_ENTERED\",\"tracking_no_in_china\":\"\",\"logistics_company\":\"\"},");
                    }
                    else if (tst.OSWarehouseInUser > 0 && tst.PayFlag == 0 && tst.LogisticsTransferMstID == 0)
                    {
                        xml.Append("{\"request\":\"" + selectcode + "\",\"status\":\"NEED_USER_HANDLE\",\"tracking_no_in_china\":\"\",\"logistics_company\":\"\"},");
                    }
                    else if (tst.OSWarehouseInUser > 0 && tst.PayFlag == 2 && tst.LogisticsTransferMstID == 0)
                    {
                        xml.Append("{\"request\":\"" + selectcode + "\",\"status\":\"WAITING_SEND_OUT\",\"tracking_no_in_china\":\"\",\"logistics_company\":\"\"},");
                    }
                    else
                    {
                        // handled records whether the order-level checks produced an entry, so the
                        // customs fallback below runs only when they did not.
                        bool handled = false;
                        if (!string.IsNullOrEmpty(tst.TransportOrderCode))
                        {
                            // The linked Tst_TransportOrder is found by TransportOrderCode. A
                            // record without that code goes straight to the customs fallback.
                            var tto = Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(a => a.TransportOrderCode == tst.TransportOrderCode));

                            if (tto != null)
                            {
                                if (tto.ChangeOrderUser > 0)
                                {

                                    // Once ChangeOrderUser is set, the order's own DeliveryCode is
                                    // the domestic tracking number. Channel "BEX" is labelled EMS
                                    // and every other channel YT.
                                    if (tst.ChannelCode == "BEX")
                                    {
                                        xml.Append("{\"request\":\"" + selectcode + "\",\"status\":\"TRANSPORT_IN_CHINA\",\"tracking_no_in_china\":\"" + tto.DeliveryCode + "\",\"logistics_company\":\"EMS\"},");
                                    }
                                    else
                                    {
                                        xml.Append("{\"request\":\"" + selectcode + "\",\"status\":\"TRANSPORT_IN_CHINA\",\"tracking_no_in_china\":\"" + tto.DeliveryCode + "\",\"logistics_company\":\"YT\"},");
                                    }
                                    handled = true;
                                }
                                else if (tst.SZWarehouseInUser > 0)
                                {
                                    xml.Append("{\"request\":\"" + selectcode + "\",\"status\":\"WAIT_IN_CHINA\",\"tracking_no_in_china\":\"\",\"logistics_company\":\"\"},");
                                    handled = true;
                                }
                            }
                        }

                        // A record that reaches here with no transfer batch, for example PayFlag 1
                        // and LogisticsTransferMstID 0, adds no entry, so results can hold fewer
                        // items than codes sent.
                        if (!handled && tst.LogisticsTransferMstID > 0)
                        {
                            xml.Append("{\"request\":\"" + selectcode + "\",\"status\":\"CUSTOMS_HANDLING\",\"tracking_no_in_china\":\"\",\"logistics_company\":\"\"},");
                        }
                    }
                }
            }
            // Remove(0, Length - 1) leaves only the last character. When it is a comma, it is
            // removed so the array stays valid JSON. With no entries the last character is "[", so
            // the result is {"code":"OK","results":[]}.
            if (xml.ToString().Remove(0, xml.ToString().Length - 1) == ",")
            {
                xml = xml.Remove(xml.ToString().Length - 1, 1);
            }
            xml.Append("]}");
            return xml.ToString();
        }

        /// <summary>
        /// 更新其他渠道信息
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public string UpdateTransportOtherChannel(List<Tst_OtherChannelSingle> list)
        {
            // result collects one message per unknown delivery code, then any error text returned
            // by the transaction handler.
            string result = "";
            // Nothing is written inside the loop. The items, record edits and logs are queued on
            // one TransactionScopeEntity and submitted by the single Update call after it.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            foreach (var item in list)
            {
                Tst_TransportFromMst tst = Get<Tst_TransportFromMst>(new WhereClip<Tst_TransportFromMst>(a => a.DeliveryCode == item.Title && a.DeleteUser == 0 && a.StatusFlag != -3));
                if (tst == null)
                {
                    // An unknown or deleted code is noted and skipped, and the remaining items are
                    // still processed.
                    result = result + item.Title + ":订单不存在; ";
                    continue;
                }
                tst.OtherChannel = item.ChannelCode;
                // The incoming item is itself queued for insert, together with the edit that
                // copies its ChannelCode into the record's OtherChannel.
                ts.AddTS(item);
                ts.EditTS<Tst_TransportFromMst>(tst, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == tst.TransportFormMstID));

                //写入订单日志
                Log_OrderLog addLog = new Log_OrderLog();
                addLog.ActionType = 1;
                // The log is credited to the item's CreateUser, because this method receives no
                // Params and so no UserID.
                addLog.CreateUserID = item.CreateUser;
                addLog.OrderCode = tst.DeliveryCode;
                addLog.RelateID = tst.TransportFormMstID;
                addLog.RelateType = 0;
                addLog.CreateTime = DateTime.Now;
                addLog.StatusFlag = 1;
                addLog.Descriptions = "更改其他渠道信息";
                addLog.CreateTime = DateTime.Now;
                addLog.StatusFlag = 1;
                addLog.Remarks = "更改其他渠道为：" + item.ChannelCode;
                ts.AddTS(addLog);



            }
            // An empty list still reaches Update with an empty scope, and result then holds only
            // whatever text Update puts in r.
            string r = "";
            new TransactionScopeHandler().Update(ts, ref r);
            result += r;
            return result;
        }

        /// <summary>
        /// 退件申请
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam SetTransportFromMstForDeclined(Params param)
        {
            var output = new RuesltParam();

            // There is no explicit check for LongIn 0. An id that matches no record ends in the -3
            // reply.
            Tst_TransportFromMst tstGet = GetEntity(param.LongIn);
            if (tstGet == null)
            {
                output.IntOut = -3;
                return output;
            }

            // A return can be requested only while ReturnFlag is still 0, and a repeat request
            // gets -999.
            if (tstGet.ReturnFlag != 0)
            {
                output.IntOut = -999;
                output.ErrMsg = "不能重复申请退件";
                return output;
            }

            // Once the overseas warehouse has received the parcel, or it has been bagged for
            // outbound (LogisticsTransferDtlID set), a return is refused with -999.
            if (tstGet.OSWarehouseInUser > 0)
            {
                output.IntOut = -999;
                output.ErrMsg = "仓库已入库，不能申请退件";
                return output;
            }

            if (tstGet.LogisticsTransferDtlID > 0)
            {
                output.IntOut = -999;
                output.ErrMsg = "已分袋扫描出库中，不能申请退件";
                return output;
            }



            #region 更新

            // Only ReturnFlag and the update stamp are set on the edit entity. 5 marks a requested
            // return and is what the ReturnFlag check above compares against 0.
            Tst_TransportFromMst updateT = new Tst_TransportFromMst();
            updateT.ReturnFlag = (short)5;
            updateT.UpdateTime = DateTime.Now;
            updateT.UpdateUser = param.UserID;

            //同时写入日志
            Log_OrderLog addLog = new Log_OrderLog();
            addLog.ActionType = 1;
            addLog.CreateUserID = param.UserID;
            addLog.Descriptions = "申请退件";
            addLog.OrderCode = "";
            addLog.RelateID = param.LongIn;
            addLog.RelateType = 0;
            addLog.Remarks = param.StrIn;
            addLog.CreateTime = DateTime.Now;
            addLog.StatusFlag = 1;
            // The status edit and its log row are queued on one scope and submitted together in a
            // single Update call.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS<Tst_TransportFromMst>(updateT, new WhereClip<Tst_TransportFromMst>(a=>a.TransportFormMstID==param.LongIn));
            ts.AddTS(addLog);
            string error="";
            // BoolOut is the handler's result, and ErrMsg carries its error text, which stays
            // empty on success.
            output.BoolOut = new TransactionScopeHandler().Update(ts, ref error);
            
            output.ErrMsg = error;

            return output;
            #endregion
       
        
        }


        /// <summary>
        /// 退件处理
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam SetTransportFromMstForDeclinedOk(Params param)
        {
            var output = new RuesltParam();

            // Only existence is checked before marking the return done. The current ReturnFlag is
            // not read, so a record that never had a return requested can still be set to 15.
            Tst_TransportFromMst tstGet = GetEntity(param.LongIn);
            if (tstGet == null)
            {
                output.IntOut = -3;
                return output;
            }

            #region 更新

            Tst_TransportFromMst updateT = new Tst_TransportFromMst();
            // 15 marks the return as completed, in contrast to 5 for a requested one.
            updateT.ReturnFlag = (short)15;
            updateT.UpdateTime = DateTime.Now;
            updateT.UpdateUser = param.UserID;

            //同时写入日志
            Log_OrderLog addLog = new Log_OrderLog();
            addLog.ActionType = 1;
            addLog.CreateUserID = param.UserID;
            addLog.Descriptions = "成功退件";
            addLog.OrderCode = "";
            addLog.RelateID = param.LongIn;
            addLog.RelateType = 0;
            addLog.Remarks = param.StrIn;
            addLog.CreateTime = DateTime.Now;
            addLog.StatusFlag = 1;
            // The completion edit and its "成功退件" log are queued on one scope and submitted
            // together in one Update call, like the request above.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS<Tst_TransportFromMst>(updateT, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == param.LongIn));
            ts.AddTS(addLog);
            string error = "";
            output.BoolOut = new TransactionScopeHandler().Update(ts, ref error);

            output.ErrMsg = error;

            return output;
            #endregion


        }

    }
}
