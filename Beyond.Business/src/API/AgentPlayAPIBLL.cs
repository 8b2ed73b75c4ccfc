/*
 * Serves an agent-facing API over the transport and logistics tables. Each public method returns a
 * JSON string, mostly a serialized RuesltParam in which BoolOut marks success, ErrMsg carries the
 * failure text, StrOut holds a nested JSON payload and IntOut holds a count or a new ID. Forecast
 * upload hands each item to TR_TransportFromBLL. Post_GetExpressCode turns uploaded forecasts into
 * transport orders and then asks a stored procedure for a domestic delivery code for each external
 * code. The query methods resolve the agent from a user code and narrow a WhereClip with optional
 * filters before listing rows. Input_CreateLogistics stamps the agent's user ID on the new master
 * row, and that column is the only key Post_GetLogistics filters on.
 */
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using BeyondV3.Utility;
using System;
using System.Collections.Generic;
using Beyond.Business.TransportNew;
using Hqew.DMSFrame.Access;
using Beyond.Business.Member;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.Transport;
using Beyond.Business.Log;

namespace Beyond.Business.API
{
    /// <summary>
    /// Holds no fields and relies on the Get, GetList, GetCount, AddReturnID and Edit calls
    /// inherited from BaseBLL, so each call builds its own BLL and handler instances.
    /// </summary>
    public class AgentPlayAPIBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 供合作方上传备货
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string Input_UploadForecast(List<TransportParam> param)
        {
            // ruesltParam collects the outcome of the whole batch, while model only receives each
            // item's result, so one item's result never overwrites the batch message.
            RuesltParam ruesltParam = new RuesltParam();
            RuesltParam model = new RuesltParam();
            try
            {
                TR_TransportFromBLL bll = new TR_TransportFromBLL();
                // Items are saved one at a time with no shared transaction, so items saved before
                // a failing one stay saved. A null list throws here and is caught below.
                foreach (TransportParam p in param)
                {
                    model = bll.SaveTransportFromClone(p);
                    if (!model.BoolOut)
                    {
                        // Each failed item appends its OSDeliveryCode and a comma. ErrMsg starts
                        // null, which concatenates as empty. Example: with items A and B where
                        // only B fails, ErrMsg becomes "B,".
                        ruesltParam.ErrMsg = ruesltParam.ErrMsg + p.TransportFromMst.OSDeliveryCode + ",";
                    }
                    else
                    {

                    }
                }
                // Overall success depends only on whether any code was appended, so a single
                // failed item makes BoolOut false even though the other items were saved.
                if (!string.IsNullOrEmpty(ruesltParam.ErrMsg))
                {
                    ruesltParam.BoolOut = false;
                }
                else ruesltParam.BoolOut = true;
            }
            catch (Exception ex)
            {
                // An exception replaces any failed codes gathered so far with the exception text.
                ruesltParam.BoolOut = false;
                ruesltParam.ErrMsg = ex.Message;
                return JsonHelper.ObjectToJSON(ruesltParam);
            }
            return JsonHelper.ObjectToJSON(ruesltParam);
        }
        /// <summary>
        /// 根据地址信息获取地址ID，地址不存在则插入地址信息
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public int Get_Address(Mem_Address address)
        {
            // Looks up an existing address by text, name, post code, area, mobile, the constant 1
            // and ID card. AreaID.Value throws when AreaID is null.
            int addressID = new Mem_AddressBLL().GetAddressID(address.AddressInfo, address.TrueName, address.PostCode, address.AreaID.Value, address.Mobile, 1, address.IDCard);
            // Zero means not found. The insert's IntOut2 is then taken as the new ID, so the
            // caller gets an ID in both cases.
            if (addressID == 0)
            {
                addressID = new Mem_AddressBLL().InsertAddress(address).IntOut2;
            }
            return addressID;
        }
        /// <summary>
        ///  通过单号 返回单号，根据单号生成运输单号和快速查询。
        /// </summary>
        /// <param name="ExternalCodes"></param>
        /// <returns>TransportOrderCode - transportcode;
        /// QuickQueryCode-quickquerycode;
        /// zhuyunweiDanCode-domesticdeliverycode;
        /// 
        /// 合作方 自己的单号 4PXHKDGTPLAY
        /// </returns>
        public string Post_GetExpressCode(string ExternalCodes)
        {
            // BoolOut starts false and is set only by the transaction outcomes below, so a call in
            // which every code was already processed still reports false alongside its messages.
            RuesltParam result = new RuesltParam();
            result.BoolOut = false;
            string ZhuyunweiDanCode = string.Empty;
            // dicp maps each external code to the domestic delivery code obtained in this call. It
            // reaches StrOut only on the normal path, so an early return reports just the error
            // and drops the codes gathered for earlier entries.
            Dictionary<string, string> dicp = new Dictionary<string, string>();
            try
            {
                // Commas split the input and empty entries are dropped, so "A,,B," yields A and B.
                // Entries are not trimmed. They are handled in order, and the first failing entry
                // ends the whole call.
                string[] strCodes = ExternalCodes.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                TR_TransportFromDtl fromDtl;
                foreach (string osdeliverycode in strCodes)
                {
                    //获取转单信息
                    var fromMst = this.Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.ExternalCode == osdeliverycode && a.DeleteUser == 0 && a.StatusFlag != -3));
                    // The forecast must be undeleted and not in status -3. A missing forecast
                    // stops the loop, and any rows written for earlier codes stay in place.
                    if (fromMst == null)
                    {
                        result.ErrMsg = "Order does not exist";//订单不存在
                        return JsonHelper.ObjectToJSON(result);
                    }
                    //获取订单详情
                    fromDtl = this.Get<TR_TransportFromDtl>(new WhereClip<TR_TransportFromDtl>(a => a.TransportFormMstID == fromMst.TransportFormMstID));
                    // Only one detail row is read per forecast. Its recipient, units, volume and
                    // destination feed both new order rows.
                    if (fromDtl==null)
                    {
                        result.ErrMsg = "Order information is not enough";//订单信息不足
                        return JsonHelper.ObjectToJSON(result);
                    }
                    //从未获取到运单号进入此条件
                    if (string.IsNullOrEmpty(fromMst.TransportOrderCode))
                    {
                        //插入转运单打单
                        #region 插入转运单打单

                        TR_TransportOrderMst orderMst = new TR_TransportOrderMst();
                        // The order's DomesticDeliveryCode is filled with the forecast's
                        // OSDeliveryCode. A later call for the same code therefore takes the else
                        // branch and, if OSDeliveryCode was non-empty, is reported as already
                        // obtained.
                        orderMst.DomesticDeliveryCode = fromMst.OSDeliveryCode;//系统单号
                        orderMst.QuickQueryCode = CodeHelper.CreateTransportOrderQuickQueryCode();//快速查询码
                        orderMst.Remarks = fromMst.Remarks;//备注
                        orderMst.OrderPayGuID = Guid.Empty;
                        orderMst.TrueName = fromDtl.TrueName;//姓名
                        // HasInsure.Value throws on a null flag, which ends the call through the
                        // catch. Insured orders get a fixed cost of 1.00, and the others keep the
                        // entity default.
                        if (fromDtl.HasInsure.Value)
                            orderMst.InsuranceCosts = 1.00M;//保险 
                        orderMst.Mobile = fromDtl.Mobile;//联系电话
                        orderMst.CreateUser = fromMst.CreateUser;//系统帐号
                        orderMst.WarehouseID = fromMst.WarehouseID;
                        orderMst.LengthUnit = fromDtl.LengthUnit;
                        orderMst.WeightUnit = fromDtl.WeightUnit;
                        orderMst.IsQuickTurn = fromMst.IsQuickTurn;
                        orderMst.Weight = fromMst.Weight;//重量
                        orderMst.Volume = fromDtl.Volume;
                        orderMst.TotalWeight = fromMst.Weight;
                        // The order is created already marked as paid: status 2, pay flag 2, and a
                        // pay name and pay time set here.
                        orderMst.StatusFlag = 2;//订单状态
                        orderMst.PayFlag = 2;//支付状
                        orderMst.PayName = "代理打单支付";
                        orderMst.PayTime = DateTime.Now;
                        // The generated code is checked against existing orders just below, before
                        // the insert. A collision aborts the request rather than retrying.
                        orderMst.TransportOrderCode = CodeHelper.CreateTransportOrderCode();//获取转运单号
                        orderMst.TaxMode = fromMst.TaxMode;
                        orderMst.CountryOfDestination = fromDtl.CountryOfDestination;
                        if (this.GetCount<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderCode == orderMst.TransportOrderCode)) > 0)
                        {
                            result.ErrMsg = "TransportOrdercode exist";// 订单号重复
                            return JsonHelper.ObjectToJSON(result);
                        }
                        // The header is inserted on its own, outside the transaction built below,
                        // because the detail row and both edits need its new ID. If that later
                        // transaction fails, the header row remains.
                        int orderMstID = this.AddReturnID(orderMst);

                        // An ID below 1 means the insert failed. This path puts its message in
                        // StrOut rather than ErrMsg.
                        if (orderMstID < 1)
                        {
                            result.StrOut = "TransportOrdercode generated failure, please contact with Harborline customer service";//运单号生成失败
                            return JsonHelper.ObjectToJSON(result);
                        }
                        //插入订单详情  事务
                        //给订单插入数据
                        TransactionScopeEntity transSE = new TransactionScopeEntity();
                        TR_TransportOrderDtl transportDtl = new TR_TransportOrderDtl();
                        transportDtl.Province = fromDtl.Province;
                        transportDtl.City = fromDtl.City;
                        transportDtl.District =fromDtl.District;
                        transportDtl.Address = fromDtl.Address;
                        transportDtl.PostCode = fromDtl.PostCode;
                        transportDtl.Phone =fromDtl.Mobile;
                        transportDtl.TransportOrderID = orderMstID;
                        transportDtl.IDCard = fromDtl.IDCard;
                        transportDtl.CreateTime = DateTime.Now;
                        transportDtl.CountryOfDestination = fromDtl.CountryOfDestination;

                        transSE.AddTS(transportDtl);
                        //修改转运单信息
                        fromMst.ForeignWarehouseInTime = DateTime.Now;
                        fromMst.ForeignWarehouseInUser = fromMst.CreateUser;

                        fromMst.PayFlag = 2;            //支付状态，默认为已支付
                        //订单是否在入库管理里面显示 并记录下国内运单号码
                        orderMst.IsShowDomesticCode = false;
                        // Re-saves the new order by its ID. IsShowDomesticCode was changed after
                        // the insert, so this edit is what stores false.
                        transSE.EditTS(orderMst, new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderID == orderMstID));

                       // This fixed channel code is stored on the forecast and also copied into
                       // the order log remarks below.
                       fromMst.ChannelCode = "QIYINGHM";//渠道

                        // Linking the forecast to the new order's code and ID is what sends later
                        // calls for the same external code into the else branch.
                        fromMst.TransportOrderCode = orderMst.TransportOrderCode;


                        fromMst.TransportOrderID = orderMstID;
                        transSE.EditTS(fromMst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == fromMst.TransportFormMstID));

                        TransactionScopeHandler thandle = new TransactionScopeHandler();
                        string eMsg = string.Empty;
                        // The transaction result is kept in BoolOut but is checked only after the
                        // stored procedure has run, so the procedure is called even when these
                        // writes failed.
                        result.BoolOut = thandle.Update(transSE, ref eMsg);
                        #endregion

                        //返回运单号
                        #region  获取国内订单号
                        StoredProcedureHandler handle = new StoredProcedureHandler();
                        lock (handle)
                        {
                            // The procedure is keyed by the external code from the request, not by
                            // the new transport order code.
                            Proc_DomesticDeliveryCodeOutPut proc_GetDomesticDelevery = new Proc_DomesticDeliveryCodeOutPut()
                            {
                                OSDeliveryCode = osdeliverycode,
                                OutMessage = string.Empty
                            };

                            string strError1 = string.Empty;
                            // The scalar result is either one of the status codes handled below or
                            // the domestic delivery code itself. Any value other than 10404, 10405
                            // or 10406 is taken as the code.
                            string procResult = handle.ExecuteScalar(proc_GetDomesticDelevery, ref strError1);
                            if (!string.IsNullOrEmpty(procResult))
                            {
                                if (procResult == "10404")
                                {
                                    result.ErrMsg = "Order does not exist";//订单不存在
                                    return JsonHelper.ObjectToJSON(result);
                                }
                                else if (procResult == "10405")
                                {
                                    result.ErrMsg = "Waybill No. run out , please contact with solnoza Contactor 1";//运单号用完,主运单号用完
                                    return JsonHelper.ObjectToJSON(result);
                                }
                                else if (procResult == "10406")
                                {
                                    result.ErrMsg = "TransportOrdercode does not exist,please contact solnoza";//转运单不存在,转运单号不存在
                                    return JsonHelper.ObjectToJSON(result);
                                }
                                else
                                {
                                    ZhuyunweiDanCode = procResult;
                                }
                            }
                            else
                            {
                                // An empty or null scalar result gets the same exhaustion message
                                // as 10405, differing only in its final digit.
                                result.ErrMsg = "Waybill No. run out , please contact with solnoza Contactor 2";//主运单号用完
                                return JsonHelper.ObjectToJSON(result);
                            }
                        }
                        // The creation is logged and the code added to dicp only when the writes
                        // succeeded. Otherwise the transaction error ends the call, even though
                        // the procedure has already run.
                        if (result.BoolOut)
                        {
                            //返回运单号后，记录日志并且放进返回值
                            Log_OrderLog orderLog = new Log_OrderLog();
                            orderLog.ActionType = 1;
                            orderLog.CreateUserID = fromMst.CreateUser;
                            orderLog.Descriptions = "转运单生成";
                            orderLog.OrderCode = orderMst.TransportOrderCode;
                            orderLog.RelateID = orderMstID;
                            orderLog.RelateType = 1;
                            orderLog.Remarks = "现在所判断的渠道为：" + fromMst.ChannelCode;
                            new Log_OrderLogBLL().Insert(orderLog);
                            // Dictionary.Add throws if the key is already present, and the catch
                            // then reports that as ErrMsg.
                            dicp.Add(fromMst.ExternalCode, ZhuyunweiDanCode);
                            #endregion
                        }
                        else
                        {
                            result.ErrMsg = eMsg;
                            return JsonHelper.ObjectToJSON(result);
                        }
                    }
                    else
                    {
                        //获取订单信息
                        var orderMst = this.Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderCode == fromMst.TransportOrderCode));

                        // Reaching this point means the forecast already holds a transport order
                        // code. The matching order must still exist.
                        if (orderMst==null )
                        {
                            result.ErrMsg = "TransportOrdercode does not exist,please contact solnoza";//转运单不存在,转运单号不存在
                            return JsonHelper.ObjectToJSON(result);
                        }
                        // A non-empty DomesticDeliveryCode counts as already obtained. The entry
                        // is skipped with a message, left out of dicp, and does not stop the loop.
                        if (!string.IsNullOrEmpty(orderMst.DomesticDeliveryCode))
                        {
                            // Each skipped code adds one line ending in CRLF, so two skipped codes
                            // give two lines in ErrMsg.
                            result.ErrMsg = result.ErrMsg += "ExternalCode [" + osdeliverycode + "] has been obtained DomesticDelevercode!\r\n";
                        }
                        else
                        {
                            #region  获取国内订单号
                            // Makes the same stored procedure call as the creation branch, but
                            // afterwards only edits the existing order.
                            TransactionScopeEntity transSE = new TransactionScopeEntity();
                            StoredProcedureHandler handle = new StoredProcedureHandler();
                            lock (handle)
                            {
                                Proc_DomesticDeliveryCodeOutPut proc_GetDomesticDelevery = new Proc_DomesticDeliveryCodeOutPut()
                                {
                                    OSDeliveryCode = osdeliverycode,
                                    OutMessage = string.Empty
                                };
                                string strError1 = string.Empty;
                                string procResult = handle.ExecuteScalar(proc_GetDomesticDelevery, ref strError1);
                                if (!string.IsNullOrEmpty(procResult))
                                {
                                    if (procResult == "10404")
                                    {
                                        result.ErrMsg = "Order does not exist";//订单不存在
                                        return JsonHelper.ObjectToJSON(result);
                                    }
                                    else if (procResult == "10405")
                                    {
                                        result.ErrMsg = "Waybill No. run out , please contact with solnoza Contactor 1";//运单号用完,主运单号用完
                                        return JsonHelper.ObjectToJSON(result);
                                    }
                                    else if (procResult == "10406")
                                    {
                                        result.ErrMsg = "TransportOrdercode does not exist,please contact solnoza";//转运单不存在,转运单号不存在
                                        return JsonHelper.ObjectToJSON(result);
                                    }
                                    else
                                    {
                                        ZhuyunweiDanCode = procResult;
                                    }
                                }
                                else
                                {
                                    result.ErrMsg = "Waybill No. run out , please contact with solnoza Contactor 2";//主运单号用完
                                    return JsonHelper.ObjectToJSON(result);
                                }
                            }
                            #endregion
                            // Only IsShowDomesticCode changes on the existing order before it is
                            // re-saved by ID. The code from the procedure goes back to the caller
                            // through dicp.
                            orderMst.IsShowDomesticCode = false;
                            TR_TransportOrderDtl transportDtl = new TR_TransportOrderDtl();
                            transportDtl.UpdateTime = DateTime.Now;
                            transSE.EditTS(orderMst, new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderID == orderMst.TransportOrderID));
                            TransactionScopeHandler thandle = new TransactionScopeHandler();
                            string eMsg = string.Empty;
                            result.BoolOut = thandle.Update(transSE, ref eMsg);
                            if (result.BoolOut)
                            {
                                result.BoolOut = true;
                                dicp.Add(fromMst.ExternalCode, ZhuyunweiDanCode);
                            }
                            else
                            {
                                result.ErrMsg = eMsg;
                                return JsonHelper.ObjectToJSON(result);
                            }
                        }
                    }
                }
                // StrOut carries dicp as its own JSON string, so callers decode twice: first the
                // outer result, then the map from external code to domestic code, for example
                // {"A": code}.
                result.StrOut = JsonHelper.ObjectToJSON(dicp);
                return JsonHelper.ObjectToJSON(result);
            }
            catch (Exception ex)
            {
                // Exceptions from nullable .Value reads, duplicate dictionary keys or data calls
                // end here, and BoolOut keeps whatever value it last held.
                result.ErrMsg = ex.Message;
                return JsonHelper.ObjectToJSON(result);
            }
        }


        /// <summary>
        /// 打单：代理的预报单(客户简码)按取号时定下的渠道(QIYINGHM)打印运单
        /// </summary>
        public string Input_PrintExpressCode(string ExternalCode)
        {
            // Unlike the other result-building calls, this one has no try/catch, so exceptions
            // reach the caller.
            RuesltParam result = new RuesltParam();
            // Uses the same forecast filter as Post_GetExpressCode: undeleted and not in status
            // -3.
            var fromMst = this.Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.ExternalCode == ExternalCode && a.DeleteUser == 0 && a.StatusFlag != -3));
            if (fromMst == null)
            {
                result.ErrMsg = "Order does not exist";//订单不存在
                return JsonHelper.ObjectToJSON(result);
            }
            // Printing is keyed by the forecast's OSDeliveryCode and its creator. A missing
            // creator is passed as 0.
            var order = new WarehousePrintAPIBLL().PrintQIYINGHMOrder(new Params { StrIn = fromMst.OSDeliveryCode, IntIn = fromMst.CreateUser ?? 0 });
            // IsFinish is compared with true, so a null counts as failure. On failure BagName
            // becomes the error text, and in both cases the whole print result is nested in
            // StrOut.
            result.BoolOut = order.IsFinish == true;
            result.ErrMsg = result.BoolOut ? null : order.BagName;
            result.StrOut = JsonHelper.ObjectToJSON(order);
            return JsonHelper.ObjectToJSON(result);
        }

        /// <summary>
        /// 创建出库总单：按代理给的仓库、物流服务、目的地新建总单并记下代理用户
        /// </summary>
        public string Input_CreateLogistics(AgentRequestParam_Logistics param)
        {
            // Builds the create request from the agent's parameters. DestinationCode fills both
            // DestinationPort and DestinationCode.
            RuesltParam result = new WareHouseApi().CreateLogisticsTransferMst(new Beyond.Entity.Api.ReturnLogisticsTransfer
            {
                WarehouseID = param.WarehouseID, WarehouseCode = param.WarehouseCode, DeliveryID = param.DeliveryID, DeliveryCode = param.DeliveryCode,
                DestinationPort = param.DestinationCode, DestinationCode = param.DestinationCode, OPUserID = param.UserId
            });
            // Only a successful create with a positive new ID is tagged with AgentUserID.
            // Post_GetLogistics finds an agent's rows only by that column. The edit's outcome does
            // not change the returned result.
            if (result.BoolOut && result.IntOut > 0)
            {
                Edit<Tst_LogisticsTransferMst>(new Tst_LogisticsTransferMst { AgentUserID = param.UserId }, new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == result.IntOut));
            }
            return JsonHelper.ObjectToJSON(result);
        }

        /// <summary>
        /// 查询代理商上传的预报单：按客户编号找到代理，再按简码、国内物流单号、运输订单号、创建时间段筛选
        /// </summary>
        public string Post_GetTransportFrom(AgentRequestParam param)
        {
            RuesltParam result = new RuesltParam();
            // The agent is resolved from the user code among undeleted users, and every filter
            // below is limited to forecasts that user created.
            Mem_UserMst user = Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserCode == param.UserCode && a.DeleteUser == 0));
            if (user == null)
            {
                result.ErrMsg = "User does not exist";//用户不存在
                return JsonHelper.ObjectToJSON(result);
            }
            // Each optional parameter that is present adds one more condition through And.
            WhereClip<TR_TransportFromMst> where = new WhereClip<TR_TransportFromMst>(a => a.CreateUser == user.UserID && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (!string.IsNullOrEmpty(param.ExternalCode)) where.And(a => a.ExternalCode == param.ExternalCode);
            if (!string.IsNullOrEmpty(param.TransportOrderCode)) where.And(a => a.TransportOrderCode == param.TransportOrderCode);
            // The domestic code is stored on the order, so it is first mapped to a
            // TransportOrderID. An unknown code becomes ID 0, and TransportOrderID.Value throws if
            // the found order has no ID.
            if (!string.IsNullOrEmpty(param.DomesticDeliveryCode))
            {
                TR_TransportOrderMst orderMst = Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.DomesticDeliveryCode == param.DomesticDeliveryCode));
                long orderId = orderMst == null ? 0 : orderMst.TransportOrderID.Value;
                where.And(a => a.TransportOrderID == orderId);
            }
            // Both bounds are inclusive. A value that does not parse, including null or empty,
            // adds no bound.
            DateTime time;
            if (DateTime.TryParse(param.BeginTime, out time)) where.And(a => a.CreateTime >= time);
            DateTime endTime;
            if (DateTime.TryParse(param.EndTime, out endTime)) where.And(a => a.CreateTime <= endTime);
            List<TR_TransportFromMst> list = GetList<TR_TransportFromMst>(0, null, where);
            // A search with no matches still reports BoolOut true. IntOut repeats the row count of
            // the list serialized into StrOut.
            result.BoolOut = true;
            result.IntOut = list.Count;
            result.StrOut = JsonHelper.ObjectToJSON(list);
            return JsonHelper.ObjectToJSON(result);
        }

        /// <summary>
        /// 查询提单信息：代理(客户编号)的出库总单，可按总单号(运输订单号)与创建时间段筛选
        /// </summary>
        public string Post_GetLogistics(AgentRequestParam param)
        {
            RuesltParam result = new RuesltParam();
            // Resolves the user the same way as Post_GetTransportFrom. A missing user returns
            // BoolOut false with no list.
            Mem_UserMst user = Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserCode == param.UserCode && a.DeleteUser == 0));
            if (user == null)
            {
                result.ErrMsg = "User does not exist";//用户不存在
                return JsonHelper.ObjectToJSON(result);
            }
            // Rows are matched only through AgentUserID, which Input_CreateLogistics sets after
            // creating a master row.
            WhereClip<Tst_LogisticsTransferMst> where = new WhereClip<Tst_LogisticsTransferMst>(a => a.AgentUserID == user.UserID);
            // The TransportOrderCode parameter is compared with the master's own
            // LogisticsTransferMstCode.
            if (!string.IsNullOrEmpty(param.TransportOrderCode)) where.And(a => a.LogisticsTransferMstCode == param.TransportOrderCode);
            DateTime time;
            if (DateTime.TryParse(param.BeginTime, out time)) where.And(a => a.CreateTime >= time);
            DateTime endTime;
            if (DateTime.TryParse(param.EndTime, out endTime)) where.And(a => a.CreateTime <= endTime);
            List<Tst_LogisticsTransferMst> list = GetList<Tst_LogisticsTransferMst>(0, null, where);
            result.BoolOut = true;
            result.IntOut = list.Count;
            result.StrOut = JsonHelper.ObjectToJSON(list);
            return JsonHelper.ObjectToJSON(result);
        }

        /// <summary>
        /// 根据自身仓库获取配送方式
        /// </summary>
        /// <param name="WarehouseID">仓库ID</param>
        /// <returns></returns>
        public string Get_TransportChannel(int WarehouseID)
        {
            // Both the bind list and the pattern are wrapped in commas, so LIKE matches whole IDs
            // only. For WarehouseID 3, a bind of "1,3,5" becomes ",1,3,5," and matches "%,3,%",
            // while "13" becomes ",13," and does not.
            var listTransPortChannel = GetList<Tst_TransportChannel>(0, null, new WhereClip<Tst_TransportChannel>(a => a.DeleteUser == 0 && a.StatusFlag == 1 && ExpressionExt.Like("," + a.ChannelWarehouseBind + ",", "%," + WarehouseID + ",%")), null);
            // No matches return an empty string rather than a JSON array, as in the lookup methods
            // below.
            if (listTransPortChannel != null && listTransPortChannel.Count > 0)
                return JsonHelper.ObjectToJSON(listTransPortChannel);
            else return string.Empty;

        }

        /// <summary>
        /// 返回所有启用、未删除的商品类别
        /// </summary>
        public string Get_TstCatalogs()
        {
            // Only undeleted rows with status 1 are returned, and an empty result again gives an
            // empty string.
            var list = GetList<Tst_Catalog>(0, null, new WhereClip<Tst_Catalog>(a => a.DeleteUser == 0 && a.StatusFlag == 1), null);
            if (list != null && list.Count > 0)
                return JsonHelper.ObjectToJSON(list);
            else return string.Empty;
        }

        /// <summary>
        /// 返回仓库（虚拟地址）信息
        /// </summary>
        public string Get_VirtualAddress(int WarehouseID)
        {
            // The warehouse ID parameter is matched against AddressID.
            var list = GetList<Tst_VirtualAddress>(0, null, new WhereClip<Tst_VirtualAddress>(a => a.AddressID == WarehouseID), null);
            if (list != null && list.Count > 0)
                return JsonHelper.ObjectToJSON(list);
            else return string.Empty;
        }

        /// <summary>
        /// 返回所有打印配置信息
        /// </summary>
        /// <returns></returns>
        public string Get_PrintConfig()
        {
            // Only rows whose IsInvalid is true are returned, not every configuration row.
            var list = GetList<Sys_PrintConfigInfo>(0, null, new WhereClip<Sys_PrintConfigInfo>(p => p.IsInvalid == true), null);
            if (list != null && list.Count > 0)
                return JsonHelper.ObjectToJSON(list);
            else return string.Empty;

        }

        /// <summary>
        /// 代理登录
        /// </summary>
        /// <param name="strUserName"></param>
        /// <param name="strPassWord"></param>
        /// <returns></returns>
        public string Post_Login(string strUserName, string strPassWord)
        {
            try
            {
                // Failures return plain message text, while success returns the serialized user,
                // so callers must tell the two apart by content.
                if (!ValidateHelper.IsValidEmail(strUserName)) return "Please Input the correct email format";//请输入正确的邮件格式
                if (string.IsNullOrEmpty(strPassWord)) return "Please Input a password";//请输入密码
                // The user is looked up by e-mail alone, before the deleted and status checks, so
                // a deleted account still reaches the password comparison first.
                var UserMst = Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.EMail == strUserName));
                if (UserMst == null) return "The username or password is not correct";//用户名或者密码错误

                if (!ValidateHelper.ComparisonPassWord(UserMst.Password, strPassWord)) return "The username or password is not correct";//用户名或者密码错误

                // UserGuid.Value throws if it is null. The detail row supplies the punishment end
                // time checked below.
                var dtlUserInfo = new Mem_UserDtlBLL().GetEntityByGUID(UserMst.UserGuid.Value);
                if (dtlUserInfo == null) return "User information is incomplete"; //用户信息不完整!


                if (UserMst.DeleteUser > 0) return "The user has been deleted";//用户已删除，登录失败


                // Only member category 1 passes. A missing category gets the same message.
                if (!UserMst.MemCategeoryID.HasValue) return "You are currently not agent";//您当前未不是代理;
                if (UserMst.MemCategeoryID.Value != 1) return "You are currently not agent";

                // The inactive message is returned only when ActiveFlag is false and ComFrom holds
                // exactly that text. An inactive user with any other ComFrom continues.
                if (!UserMst.ActiveFlag.Value && UserMst.ComFrom == "E-mail address is inactive") return "E-mail address is inactive";//E-mail address is inactive

                // A punished user is blocked only while PunishOverTime is now or later. Once that
                // time has passed, login proceeds.
                if (UserMst.PunishFlag.Value && dtlUserInfo.PunishOverTime >= DateTime.Now) return "User is currently in a state of punishment";//用户当前处于惩罚状态后，登录失败

                // Any status other than 1 is treated as locked.
                if (UserMst.StatusFlag != 1)
                {
                    return "The user is locked now";//用户被锁定，当前无法登录！
                }

                #region 登陆日志记录
                // The login log entry is written through a transaction scope, and the user is
                // returned only after that write succeeds with no error text.
                TransactionScopeEntity tScope = new TransactionScopeEntity();
                Log_UserInfo logInfo = new Log_UserInfo();

                logInfo.Description = string.Format("{0}用户登陆成功！", UserMst.UserCode);
                logInfo.UserID = UserMst.UserID;
                logInfo.LogTime = DateTime.Now;
                logInfo.LogIP = RequestHelper.GetIP();
                logInfo.LogALlIp = RequestHelper.GetAllIP();

                tScope.AddTS(logInfo);
                TransactionScopeHandler thandle = new TransactionScopeHandler();
                string ErrMsg = string.Empty;
                // If Update returns false, control falls through to the final empty-string return.
                // If it returns true with error text, that text is returned instead of the user.
                if (thandle.Update(tScope, ref ErrMsg))
                {
                    if (string.IsNullOrEmpty(ErrMsg))
                    {
                        // The password is cleared on the loaded entity before serialization, so
                        // the stored value is not part of the response.
                        UserMst.Password = null;
                        return JsonHelper.ObjectToJSON(UserMst);
                    }
                    return ErrMsg;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return string.Empty;
        }

        #region private
        /// <summary>
        /// 生成业务ID
        /// </summary>
        /// <param name="WarehouseCode"></param>
        /// <param name="UserCode"></param>
        /// <returns></returns>
        private String CreateLogistics(string WarehouseCode, string UserCode)
        {
            // Builds a fixed prefix plus the trimmed warehouse code, then a dash and the user
            // code, then a dash and a timestamp. Warehouse " W1 " and user "U9" give the prefix
            // followed by "W1-U9-" and 14 digits. The hh in the format is the 12-hour clock hour.
            // A null WarehouseCode throws.
            string result = "SOLNOZA" + WarehouseCode.ToString().Trim();//返回的业务id组合
            result = result + "-" + UserCode;
            result = result + "-" + System.DateTime.Now.ToString("yyyyMMddhhmmss");
            return result;
        }

        //获取海关
        private int GetCustoms(string code)
        {
            // Maps a customs code to a number from 0 to 6. Any unlisted code, null included, falls
            // to the default and returns 0, the same value as "HKG".
            switch (code)
            {
                case "HKG":
                    return 0;
                case "GZG":
                    return 1;
                case "TJG":
                    return 2;
                case "SGG":
                    return 3;
                case "SHG":
                    return 4;
                case "SZG":
                    return 5;
                case "NDG":
                    return 6;
                default:
                    return 0;

            }
        }
        #endregion
    }
}
