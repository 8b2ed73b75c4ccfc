/*
 * Builds parcel tracking timelines for a transshipment flow, stores them as JSON, and also fetches
 * tracking from a stored procedure and from a SOAP tracking service. GetTraceByCodeS resolves a
 * delivery code to its inbound record and decides which stages the parcel has reached. It then
 * passes each stage through GetWarehouseTracking to a helper that inserts events at the front of
 * one shared TransferTraceView.data list. GetTraceByCodeSTemp wraps that timeline and writes it
 * into a Tst_TransferLogisticsTrack row, which GetTranceForAPI and GetLogisticsTransferTemp drive
 * for external codes and batch refresh. Insert and Del manage trace rows under a soft-delete
 * convention where DeleteUser == 0 marks a live row.
 */
using Hqew.DMSFrame.AccessFacade;
using Hqew.DMSFrame.Config.TableConfig;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Collections.Generic;
using System.Data;
using MariaDbSqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using Beyond.Param.Common;
using System;
using Beyond.Entity.Transport;
using System.Text.RegularExpressions;
using System.Text;
using RabbitMQ.Client;
using Beyond.Common;
using Newtonsoft.Json;
using System.Web;
using Beyond.Entity.TransportNew;
using Beyond.Entity.SpeedPost;
using System.ServiceModel;
using Lorlaria.Entity.DBEntity;
using Beyond.Param.Enum;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 物流轨迹业务逻辑类
    /// </summary>
    public partial class Tst_LogisticsTransferTraceBLL : BaseBLL
    {
        #region 方法

        /// <summary>
        /// 新增物流轨迹
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Insert(Tst_LogisticsTransferTrace entity)
        {
            // Defaults mean failure. IntOut is never changed in this method, so callers always see
            // -1 there.
            RuesltParam result = new RuesltParam();
            result.BoolOut = false;
            result.IntOut = -1;

            // A duplicate is a live row with the same status, area and transfer master. When one
            // exists, nothing is added and BoolOut stays false.
            var exist = Get<Tst_LogisticsTransferTrace>(null, new WhereClip<Tst_LogisticsTransferTrace>(a => a.TrackStatusID == entity.TrackStatusID && a.AreaID == entity.AreaID && a.LogisticsTransferMstID == entity.LogisticsTransferMstID && a.DeleteUser == 0), null);
            if (exist == null)
            {
                // New rows are stamped live: DeleteUser 0 and DeleteTime StaticConst.DATEBEGIN,
                // the same markers the queries in this class filter on.
                entity.CreateTime = DateTime.Now;
                entity.DeleteUser = 0;
                entity.DeleteTime = StaticConst.DATEBEGIN;
                // Success depends only on Add reporting more than zero affected rows.
                result.BoolOut = Add(entity) > 0;
            }
            return result;
        }

        /// <summary>
        /// 删除物流轨迹
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool Del(DelParam param)
        {
            // An ID of 0 is rejected before any database access.
            if (param.ID == 0)
            {
                return false;
            }

            // The existing trace is needed for its master ID and description, which go into the
            // order log below.
            var trace = Get<Tst_LogisticsTransferTrace>(null, new WhereClip<Tst_LogisticsTransferTrace>(a => a.TransferTraceID == (long)param.ID), null);
            if (trace == null)
            {
                return false;
            }

            // The update payload carries only the deletion stamp, so the trace is marked deleted
            // rather than removed.
            Tst_LogisticsTransferTrace entity = new Tst_LogisticsTransferTrace();
            entity.DeleteUser = param.UserID;
            entity.DeleteTime = DateTime.Now;

            // The log entry ties the deletion to the transfer master (RelateType 2) and keeps the
            // deleted trace's description in Remarks.
            Log_OrderLog orderLog = new Log_OrderLog();
            orderLog.ActionType = 1;
            orderLog.CreateUserID = param.UserID;
            orderLog.Descriptions = "删除物流轨迹";
            orderLog.OrderCode = "";
            orderLog.RelateID = trace.LogisticsTransferMstID;
            orderLog.RelateType = (short)2;
            orderLog.Remarks = trace.Descriptions;

            // The log must be written before the soft delete is attempted. If logging fails, the
            // trace is left untouched and false is returned; if the Edit then fails, the log entry
            // stays.
            if (new Beyond.Business.Log.Log_OrderLogBLL().Insert(orderLog).BoolOut)
            {
                return Edit<Tst_LogisticsTransferTrace>(entity, new WhereClip<Tst_LogisticsTransferTrace>(a => a.TransferTraceID == (long)param.ID)) > 0;
            }
            return false;
        }

        /// <summary>
        /// 格式化区域变成页面需要的展现形式
        /// </summary>
        /// <param name="area"></param>
        /// <returns></returns>
        public string FormatArea(string area)
        {
            // A '^'-delimited value loses its first and last characters and the remaining
            // separators become commas, e.g. "^12^34^" → "12^34" → "12,34". A value without '^' is
            // returned unchanged.
            if (area.IndexOf("^") >= 0)
            {
                return area.Remove(area.Length - 1, 1).Remove(0, 1).Replace("^", ",");
            }
            else
            {
                return area;
            }
        }

        /// <summary>
        /// 获取物流轨迹（给API接口使用）
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public List<TransferTraceView> GetTranceForAPI(string code)
        {
            // Empty input yields null, not an empty list, so callers must check for null.
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }

            //根据外部单号取对应的内部单号
            
            var mst = GetList<Tst_TransportFromMst>(0, null, new WhereClip<Tst_TransportFromMst>(a => a.DeleteUser == 0 && a.ExternalCode == code), null);
            //如果没有数据则返回为空
            if (mst == null || mst.Count == 0)
            {
                // No live inbound record with this external code also yields null.
                return null;
            }
            //否则进行轨迹查询
            List<TransferTraceView> returnItem = new List<TransferTraceView>();
            // Each matching record goes through GetTraceByCodeSTemp, which also rewrites its cache
            // row. Views are concatenated flat, e.g. two records with one view each give a list of
            // two.
            foreach (var item in mst)
            {
                var list = GetTraceByCodeSTemp(item.DeliveryCode);
                foreach (var tt in list)
                {
                    returnItem.Add(tt);
                }
            }
            return returnItem;
        }


        /// <summary>
        /// gets the tracking orders API.
        /// </summary>
        /// <returns>The tracking orders API.</returns>
        /// <param name="token">Token.</param>
        /// <param name="code">Order code.</param>
        /// <param name="msg">Message.</param>
        public List<Beyond.Entity.TransportNew.TrackingList> GetTrackingOrdersAPI(string token, string code, ref string msg)
        {
            // The connection string comes from the first block of the "backup" table config.
            // Without that config, msg explains the problem and null is returned before any
            // database call.
            var cacheTransportOrderTracking = DBAccessFacade.TableConfigs.GetTableConfig("backup");
            string ConnStr = string.Empty;
            if (cacheTransportOrderTracking != null)
            {
                ConnStr = cacheTransportOrderTracking.Blocks[0].ConnectString;
            }
            else
            {
                msg = "没有找到数据链接请联系管理员！";
                return null;
            }
            // Procedure errors are not thrown. RunProceduresByParameter puts the exception text
            // into msg and returns null.
            DataSet ds = RunProceduresByParameter("Proc_GetTransportOrderTracking", new SqlParameter[] {

                new SqlParameter("@Token", token),
                new SqlParameter("@OrderNo", code),
            }, ConnStr, ref msg);

            List<TrackingList> TrackingList = new List<TrackingList>();
            // Rows are read only when msg is still empty and a DataSet came back. Otherwise an
            // empty list is returned, so callers must check msg to tell an error from "no
            // tracking".
            if (string.IsNullOrEmpty(msg) && ds != null)
            {

                // Only the first result table is read.
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    TrackingList t = null;
                    // The pattern matches runs of CJK ideographs, ASCII letters and digits,
                    // underscore, whitespace and the listed Chinese/ASCII punctuation. Joining the
                    // matches drops every other character, e.g. "A&B<C>" → "ABC".
                    Regex r = new Regex(@"[\u4e00-\u9fa5_a-zA-Z0-9\，。！；,.!?;？\s]+");
                    foreach (DataRow drRow in ds.Tables[0].Rows)
                    {
                        // Rows are all-or-nothing. The first row whose Success is not "1" discards
                        // any rows already collected and returns null with that row's msg column.
                        if (drRow["Success"].ToString() == "1")
                        {
                            StringBuilder sbContent = new StringBuilder();
                            //字符串过滤
                            if (r.IsMatch(drRow["TrackingContent"].ToString()))
                            {
                                MatchCollection mc = r.Matches(drRow["TrackingContent"].ToString());
                                foreach (Match ma in mc)
                                {
                                    sbContent.Append(ma.Value);
                                }
                            }
                            else
                                sbContent.Append(drRow["TrackingContent"]);

                            t = new TrackingList();
                            t.BusinessLinkCode = drRow["BusinessLinkCode"].ToString();
                            // The event time is reparsed and re-emitted as "yyyy-MM-dd HH:mm:ss"
                            // text.
                            t.OccurDatetime = Convert.ToDateTime(drRow["OccurDatetime"]).ToString("yyyy-MM-dd HH:mm:ss");
                            t.OccurLocation = drRow["OccurLocation"].ToString();
                            t.TrackingContent = sbContent.ToString();
                            TrackingList.Add(t);
                        }
                        else
                        {
                            msg = drRow["msg"].ToString();
                            return null;
                        }
                    }
                }
            }

            return TrackingList;
        }



        /// <summary>
        /// Runs a stored procedure and fills a DataSet. On any exception, msg receives its message
        /// and null is returned. msg is not cleared on success, so a value the caller already
        /// placed there survives.
        /// </summary>
        public static DataSet RunProceduresByParameter(string storedProcName, IDataParameter[] parameters, string connectionString, ref string msg)
        {
            try
            {
                // The using block disposes the connection even when Fill throws, before the catch
                // runs.
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    DataSet dataSet = new DataSet();
                    connection.Open();
                    SqlDataAdapter sqlDA = new SqlDataAdapter();
                    sqlDA.SelectCommand = BuildQueryCommand(connection, storedProcName, parameters);
                    sqlDA.Fill(dataSet);
                    connection.Close();
                    connection.Dispose();
                    return dataSet;
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return null;
            }
        }


        /// <summary>
        /// Every element of parameters must be a SqlParameter, because the foreach casts each one;
        /// any other IDataParameter raises InvalidCastException.
        /// </summary>
        private static SqlCommand BuildQueryCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            // StoredProcedure makes storedProcName the procedure name, and the parameters are
            // bound by their names.
            command.CommandType = CommandType.StoredProcedure;

            foreach (SqlParameter parameter in parameters)
            {
                command.Parameters.Add(parameter);
            }

            return command;
        }




        /// <summary>
        /// 物流轨迹查询插入临时缓存
        /// </summary>
        public void GetLogisticsTransferTemp(Params param)
        {
            // Only unfinished tracks are refreshed. A code in StrIn selects that single delivery
            // code. Otherwise the CreateTime range TimeStart..TimeEnd is used, inclusive at both
            // ends, and BoolIn further limits it to rows whose stored message is the literal text
            // "null".
            var where = new WhereClip<Tst_TransferLogisticsTrack>();
            where.And(a => a.IsFinish == false);
            if (!string.IsNullOrEmpty(param.StrIn))
            {
                where.And(a => a.DeliveryCode == param.StrIn);
            }
            else
            {
                where.And(a => a.CreateTime >= param.TimeStart);
                where.And(a => a.CreateTime <= param.TimeEnd);
                // BoolIn is consulted only when no code is given.
                if (param.BoolIn)
                {
                    where.And(a => a.LogisticsTrackMsg == "null");
                }
            }
            // IntIn is passed through as GetList's first argument; the other calls in this class
            // pass 0 there.
            var tstlist = GetList<Tst_TransferLogisticsTrack>(param.IntIn, null, where, null);

            foreach (var track in tstlist)
            {
                // The returned timeline is discarded. The useful effect is the cache row that
                // GetTraceByCodeSTemp rewrites.
                GetTraceByCodeSTemp(track.DeliveryCode);
            }
        }

        public TR_TransportFromMst GetFromMstModel(string deliveryCode)
        {
            // The code may be either the foreign delivery code or the transport order code.
            // Records with StatusFlag -3 and soft-deleted records are excluded.
            var tra = Get<TR_TransportFromMst>(null, new WhereClip<TR_TransportFromMst>(a => (a.OSDeliveryCode == deliveryCode || a.TransportOrderCode == deliveryCode) && a.StatusFlag != -3 && a.DeleteUser == 0));
            return tra;
        }

        public List<TransferTraceView> GetTraceByCodeSTemp(string code)
        {
            // Commas are stripped, e.g. "AB,12" → "AB12". When an inbound record is found, the
            // code is replaced by its OSDeliveryCode, so a transport order code is stored under
            // the foreign delivery code.
            code = code.Replace(",", "");
            var ermst = GetFromMstModel(code.Trim());
            if (ermst != null)
            {
                code = ermst.OSDeliveryCode;
            }
            // An existing cache row for the code decides between updating it and adding a new one.
            var track = Get<Tst_TransferLogisticsTrack>(new WhereClip<Tst_TransferLogisticsTrack>(a => a.DeliveryCode == code));
            if (track != null)
            {
                var returnList = GetTraceByCodeS(code);
                // An empty timeline for a known record is replaced by one placeholder event
                // stamped with the record's CreateTime.
                if (returnList.Count <= 0 && ermst != null)
                {
                    returnList.Add(new TransferTraceView { code = code, data = new List<TransferTraceAPIData>() { new TransferTraceAPIData() { time = ermst.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), context = "系统已收到您的预报信息" } } });
                }
                track.DeliveryCode = code;
                track.LogisticsTrackMsg = JsonConvert.SerializeObject(returnList);
                // CreateTime is reset to now along with UpdateTime, which moves the row into the
                // current window of GetLogisticsTransferTemp's CreateTime filter.
                track.CreateTime = System.DateTime.Now;
                track.UpdateTime = System.DateTime.Now;
                // IsFinish is forced back to false on every refresh, so the row stays eligible for
                // batch refresh.
                track.IsFinish = false;
                // The update is keyed on TrackID, the primary key of the row found above.
                Edit(track, new WhereClip<Tst_TransferLogisticsTrack>(a => a.TrackID == track.TrackID));
                return returnList;
            }
            else
            {
                var returnList = GetTraceByCodeS(code);
                if (returnList.Count <= 0 && ermst != null)
                {
                    returnList.Add(new TransferTraceView { code = code, data = new List<TransferTraceAPIData>() { new TransferTraceAPIData() { time = ermst.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), context = "系统已收到您的预报信息" } } });
                }

                // The new row carries the same fields as the update branch.
                track = new Tst_TransferLogisticsTrack();
                track.DeliveryCode = code;
                track.LogisticsTrackMsg = JsonConvert.SerializeObject(returnList);
                track.CreateTime = System.DateTime.Now;
                track.UpdateTime = System.DateTime.Now;
                track.IsFinish = false;
                Add(track);
                return returnList;
            }
        }


        /// <summary>
        /// 根据物流单号获取物流轨迹
        /// </summary>
        /// <param name="deliveryCode"></param>
        /// <returns></returns>
        public SPResposeTrack CatchLogisticsTrajectory(string deliveryCode)
        {
            try
            {
                // Wraps a single tracking number for the SOAP service and maps its first track
                // into SPResposeTrack.
                SPResposeTrack model = new SPResposeTrack();

                SPTracks tracks = new SPTracks();

                string[] trackingNumbers = new string[] { deliveryCode };

                // Token and endpoint come from configuration. A new client with a basic HTTP
                // binding is built on every call.
                string token = Beyond.Common.ConfigHelperEx.SelectSingleNode("SpeedPostTrack", "SpeedPostToken");
                string TrackingAddress = Beyond.Common.ConfigHelperEx.SelectSingleNode("SpeedPostTrack", "TrackingAddress");

                BasicHttpBinding binding = new BasicHttpBinding();
                System.ServiceModel.EndpointAddress address = new System.ServiceModel.EndpointAddress(TrackingAddress);
                WSSpeedPostTools.OrderOnlineToolServiceClient Client = new WSSpeedPostTools.OrderOnlineToolServiceClient(binding, address);
                var responses = Client.cargoTrackingService(token, trackingNumbers);
                // Any acknowledgement other than the exact text "Success" yields null.
                if (responses[0].ack != "Success")
                {
                    return null;
                }

                if (responses.Count() < 1) return null;

                // Only the first response's first track is mapped, even if the service returns
                // more.
                var info = responses[0].tracks[0];
                tracks.DestinationCountryCode = info.destinationCountryCode;
                tracks.ProductCode = info.productCode;
                tracks.SignForDate = info.signForDate;
                tracks.SignForPerson = info.signForPerson;
                tracks.TrackingNumber = info.trackingNumber;
                tracks.TrackInfoArray = new List<SPTrackInfo>();
                List<SPTrackInfo> spinfo = new List<SPTrackInfo>();
                foreach (var item in responses[0].tracks[0].trackInfo)
                {
                    SPTrackInfo trackInfo = new SPTrackInfo();
                    // An empty date string becomes StaticConst.DATEBEGIN. Other text is parsed by
                    // Convert.ToDateTime, and a parse failure propagates out through the catch.
                    trackInfo.CreateDate = string.IsNullOrEmpty(item.createDate) ? StaticConst.DATEBEGIN : Convert.ToDateTime(item.createDate);
                    trackInfo.CreatePerson = item.createPerson;
                    trackInfo.OccurAddress = item.occurAddress;
                    trackInfo.OccurDate = string.IsNullOrEmpty(item.occurDate) ? StaticConst.DATEBEGIN : Convert.ToDateTime(item.occurDate);
                    trackInfo.TrackCode = item.trackCode;
                    trackInfo.TrackContent = item.trackContent;

                    spinfo.Add(trackInfo);
                }

                // Without events, TrackInfoArray stays the empty list assigned above, never null.
                if (spinfo.Count > 0)
                {
                    tracks.TrackInfoArray = spinfo;
                }


                // The result always holds exactly one SPTracks entry.
                model.Ack = responses[0].ack;
                model.ReferenceNumber = responses[0].referenceNumber;
                model.TimeStamp = string.IsNullOrEmpty(responses[0].timestamp) ? StaticConst.DATEBEGIN : Convert.ToDateTime(responses[0].timestamp);
                model.Tracks = new List<SPTracks>();
                model.Tracks.Add(tracks);

                return model;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据物流单号批量获取物流轨迹
        /// </summary>
        /// <param name="deliveryArray"></param>
        /// <returns></returns>
        public List<SPResposeTrack> CatchLogisticsTrajectoryMore(string[] deliveryArray)
        {
            // An empty array returns null without contacting the service.
            if (deliveryArray.Count() < 1)
            {
                return null;
            }


            List<SPResposeTrack> models = new List<SPResposeTrack>();

            string token = Beyond.Common.ConfigHelperEx.SelectSingleNode("SpeedPostTrack", "SpeedPostToken");
            string TrackingAddress = Beyond.Common.ConfigHelperEx.SelectSingleNode("SpeedPostTrack", "TrackingAddress");

            BasicHttpBinding binding = new BasicHttpBinding();
            System.ServiceModel.EndpointAddress address = new System.ServiceModel.EndpointAddress(TrackingAddress);

            WSSpeedPostTools.OrderOnlineToolServiceClient Client = new WSSpeedPostTools.OrderOnlineToolServiceClient(binding, address);
            // All numbers go out in one request.
            var responses = Client.cargoTrackingService(token, deliveryArray);
            // Only the first response's acknowledgement gates the batch. Later responses are
            // mapped whatever their own ack, which is copied into each model.
            if (responses[0].ack != "Success")
            {
                return null;
            }

            if (responses.Count() < 1) return null;

            // Each response becomes one SPResposeTrack containing all of its tracks, mapped the
            // same way as CatchLogisticsTrajectory.
            foreach (var response in responses)
            {
                SPResposeTrack newModel = new SPResposeTrack();
                newModel.Tracks = new List<SPTracks>();
                List<SPTracks> modelTracks = new List<SPTracks>();
                newModel.Ack = response.ack;
                newModel.ReferenceNumber = response.referenceNumber;
                newModel.TimeStamp = string.IsNullOrEmpty(response.timestamp) ? StaticConst.DATEBEGIN : Convert.ToDateTime(response.timestamp);

                foreach (var item in response.tracks)
                {
                    SPTracks tracks = new SPTracks();
                    tracks.TrackInfoArray = new List<SPTrackInfo>();
                    List<SPTrackInfo> trackInfos = new List<SPTrackInfo>();
                    tracks.DestinationCountryCode = item.destinationCountryCode;
                    tracks.ProductCode = item.productCode;
                    tracks.SignForDate = item.signForDate;
                    tracks.SignForPerson = item.signForPerson;
                    tracks.TrackingNumber = item.trackingNumber;

                    foreach (var traInfo in item.trackInfo)
                    {
                        SPTrackInfo newTrackInfo = new SPTrackInfo();
                        newTrackInfo.CreateDate = string.IsNullOrEmpty(traInfo.createDate) ? StaticConst.DATEBEGIN : Convert.ToDateTime(traInfo.createDate);
                        newTrackInfo.CreatePerson = traInfo.createPerson;
                        newTrackInfo.OccurAddress = traInfo.occurAddress;
                        newTrackInfo.OccurDate = string.IsNullOrEmpty(traInfo.occurDate) ? StaticConst.DATEBEGIN : Convert.ToDateTime(traInfo.occurDate);
                        newTrackInfo.TrackCode = traInfo.trackCode;
                        newTrackInfo.TrackContent = traInfo.trackContent;
                        trackInfos.Add(newTrackInfo);
                    }
                    // Empty event lists leave the initialized empty collection in place.
                    if (trackInfos.Count > 0)
                    {
                        tracks.TrackInfoArray = trackInfos;
                    }
                    modelTracks.Add(tracks);
                }

                // A response with no tracks keeps its empty Tracks list.
                if (modelTracks.Count > 0)
                {
                    newModel.Tracks = modelTracks;
                }
                models.Add(newModel);
            }


            return models;
        }



        /// <summary>
        /// 根据国外快递单号(或转运单号)取物流轨迹：按包裹所到的阶段依次拼入未到仓/到仓、下单合箱、出库、清关、干线、物流及转运仓轨迹，新的在前；单号不存在时为空列表
        /// </summary>
        public List<TransferTraceView> GetTraceByCodeS(string code)
        {
            // A null code is treated as empty. An unknown code gives an empty list, which
            // GetTraceByCodeSTemp relies on to add its placeholder.
            var returnList = new List<TransferTraceView>();
            var mst = GetFromMstModel((code ?? "").Trim());
            if (mst == null)
                return returnList;
            var virtualAddress = Beyond.Business.Cache.CacheManager.GetAllVirtualAddress(mst.WarehouseID, true);
            // The order is loaded only when the inbound record has a positive TransportOrderID.
            // Without an order, only the warehouse-in stage can appear.
            var order = (mst.TransportOrderID ?? 0) > 0 ? Get<TR_TransportOrderMst>(a => a.TransportOrderID == mst.TransportOrderID) : null;
            var mstDtl = Get<TR_TransportFromDtl>(a => a.TransportFormMstID == mst.TransportFormMstID);
            var company = order == null || string.IsNullOrEmpty(order.ExpressCompanyCode) ? null : Get<Sys_LogisticsCompany>(a => a.ShortCode == order.ExpressCompanyCode);
            // The view's code is the record's foreign delivery code whatever form the caller
            // passed. A missing address or company becomes "".
            var returnItem = new TransferTraceView { code = mst.OSDeliveryCode, address = virtualAddress == null ? "" : virtualAddress.AddressName, logisticsCompany = company == null ? "" : company.LogisticsName, data = new List<TransferTraceAPIData>() };
            var statuses = new List<EnumTraceStatus>();
            // Stages are chosen from timestamps. Not arrived gives only NotArrive, even if an
            // order exists. If arrived with an order, an out time and no SZWarehouseInTime, the
            // stages are In, Order, Out, Logistic, LogisticNew, TransferWarehouseLogist.
            if (mst.ForeignWarehouseInTime == null)
                statuses.Add(EnumTraceStatus.WarehouseNotArrive);
            else
            {
                statuses.Add(EnumTraceStatus.WarehouseIn);
                if (order != null)
                {
                    statuses.Add(EnumTraceStatus.WarehouseOrder);
                    if (order.WarehouseOutTime != null) statuses.Add(EnumTraceStatus.WarehouseOut);
                    if (mstDtl != null && mstDtl.SZWarehouseInTime != null) statuses.Add(EnumTraceStatus.WarehouseCustomsDome);
                    statuses.Add(EnumTraceStatus.WarehouseLogistic);
                    statuses.Add(EnumTraceStatus.WarehouseLogisticNew);
                    statuses.Add(EnumTraceStatus.TransferWarehouseLogist);
                }
            }
            // Every helper inserts at index 0, so later stages end up above earlier ones and the
            // finished list reads newest first.
            foreach (var status in statuses)
            {
                returnItem = GetWarehouseTracking(mst, returnItem, virtualAddress, order, mstDtl, status);
            }
            returnList.Add(returnItem);
            return returnList;
        }

        /// <summary>
        /// 干线轨迹：转运单所在出货总单的轨迹记录(Tst_LogisticsTransferTrace)
        /// </summary>
        private TransferTraceView GetWarehouseTrackingLogistic(TR_TransportFromMst mst, TransferTraceView returnItem)
        {
            // The order is reloaded here. Trunk traces exist only when it points at a positive
            // LogisticsTransferMstID.
            var order = Get<TR_TransportOrderMst>(a => a.TransportOrderID == mst.TransportOrderID);
            if (order == null || (order.LogisticsTransferMstID ?? 0) <= 0)
                return returnItem;
            var traces = GetList<Tst_LogisticsTransferTrace>(a => a.LogisticsTransferMstID == order.LogisticsTransferMstID && a.DeleteUser == 0);
            // Sorting oldest first and then inserting each at index 0 reverses them: traces at
            // 09:00 then 12:00 end up as [12:00, 09:00, earlier stages].
            foreach (var item in traces.OrderBy(a => a.CreateTime))
            {
                // A null TrackStatusID becomes code "0". These events are kind 4, type 4.
                returnItem.data.Insert(0, new TransferTraceAPIData { code = (item.TrackStatusID ?? 0).ToString(), kind = 4, type = 4, context = item.Descriptions, time = item.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss") });
            }
            return returnItem;
        }

        /// <summary>
        /// 转运仓物流轨迹：转运单的轨迹明细(Tst_TrackingContent)
        /// </summary>
        private TransferTraceView GetTransferWarehouseLogist(TR_TransportOrderMst order, TransferTraceView returnItem)
        {
            var contents = GetList<Tst_TrackingContent>(a => a.OrderCode == order.TransportOrderCode && a.DeleteUser == 0);
            // Entries without TrackingDate are skipped. The remaining ones are sorted ascending,
            // so the front inserts leave the newest on top.
            foreach (var item in contents.Where(a => a.TrackingDate != null).OrderBy(a => a.TrackingDate))
            {
                returnItem.data.Insert(0, new TransferTraceAPIData { code = item.TrackingTag, kind = 8, type = 5, location = item.TrackingCompany, context = item.TrackingContent, time = item.TrackingDate.Value.ToString("yyyy-MM-dd HH:mm:ss") });
            }
            return returnItem;
        }

        /// <summary>
        /// 处理轨迹合并
        /// </summary>
        /// <returns></returns>
        private TransferTraceView GetWarehouseTracking(TR_TransportFromMst mst, TransferTraceView returnItem, Tst_VirtualAddress tst_VirtualAddress, TR_TransportOrderMst order, TR_TransportFromDtl mstDtl, EnumTraceStatus enumTraceStatus)
        {
            // Dispatches one stage to its helper and returns the same view instance.
            // WarehouseChangeDomestic and unknown stages leave it unchanged.
            switch (enumTraceStatus)
            {
                case EnumTraceStatus.WarehouseNotArrive: //货物尚未签收
                    returnItem = GetWarehouseNotArrive(mst, returnItem);
                    break;
                case EnumTraceStatus.WarehouseIn: //仓库收货后再进行其他
                    returnItem = GetWarehouseTrackingIn(mst, returnItem, tst_VirtualAddress);
                    break;
                case EnumTraceStatus.WarehouseOrder: //仓库下单后再进行以下
                    returnItem = GetWarehouseTrackingOrder(mst, order, returnItem);
                    break;
                case EnumTraceStatus.WarehouseOut:
                    returnItem = GetWarehouseTrackingOut(tst_VirtualAddress, order, returnItem);
                    break;
                case EnumTraceStatus.WarehouseLogistic: //物流轨迹对接
                    returnItem = GetWarehouseTrackingLogistic(mst, returnItem);
                    break;
                case EnumTraceStatus.WarehouseCustomsDome://清关完成
                    returnItem = GetWarehouseTrackingCustomsDome(mstDtl, returnItem);
                    break;
                case EnumTraceStatus.WarehouseChangeDomestic://更换国内渠道
                    break;
                case EnumTraceStatus.WarehouseLogisticNew:
                    returnItem = GetWarehouseTrackingLogisticNew(order, returnItem);
                    break;
                case EnumTraceStatus.TransferWarehouseLogist: //物流轨迹对接
                    returnItem = GetTransferWarehouseLogist(order, returnItem);
                    break;
                default:
                    break;
            }
            return returnItem;
        }
        /// <summary>
        /// 货物尚未到达海外仓库轨迹
        /// </summary>
        /// <param name="mst"></param>
        /// <param name="returnItem"></param>
        /// <returns></returns>
        private TransferTraceView GetWarehouseNotArrive(TR_TransportFromMst mst, TransferTraceView returnItem)
        {
            // The "NAO" event uses the record's creation time because no arrival time exists yet.
            returnItem.data.Insert(0, new TransferTraceAPIData { code = "NAO", kind = 0, type = 1, context = "货物尚未到达海外仓库", time = mst.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss") });

            return returnItem;
        }
        /// <summary>
        /// 海外仓库收货轨迹
        /// </summary>
        /// <param name="mst"></param>
        /// <param name="returnItem"></param>
        /// <param name="tst_VirtualAddress"></param>
        /// <returns></returns>
        private TransferTraceView GetWarehouseTrackingIn(TR_TransportFromMst mst, TransferTraceView returnItem, Tst_VirtualAddress tst_VirtualAddress)
        {

            // "OR" uses the creation time. The "AO" arrival event is then inserted above it.
            // ForeignWarehouseInTime is non-null here because the caller only picks this stage
            // when it is set.
            returnItem.data.Insert(0, new TransferTraceAPIData { code = "OR", kind = 1, type = 1, context = "订单信息已收到", time = mst.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss") });
            returnItem.data.Insert(0, new TransferTraceAPIData { code = "AO", kind = 1, type = 2, context = "到达海外仓库", time = mst.ForeignWarehouseInTime.Value.ToString("yyyy-MM-dd HH:mm:ss") });

            return returnItem;
        }
        private TransferTraceView GetWarehouseTrackingOrder(TR_TransportFromMst mst, TR_TransportOrderMst order, TransferTraceView returnItem)
        {
            // Order logs are matched only by RelateID equal to the order ID.
            var sql_orderLog = GetList<Log_OrderLog>(0, null, new WhereClip<Log_OrderLog>(a => a.RelateID == order.TransportOrderID));
            // More than one inbound record sharing the transport order code means several parcels
            // were merged into one order.
            var mstCountSql = GetCount<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.TransportOrderCode == mst.TransportOrderCode));
            // The checked/packing event appears only when a foreign check user is recorded, and it
            // uses ForeignCheckTime.
            if (mst.ForeignCheckUser > 0 && mst.ForeignCheckUser != null)
            {
                returnItem.data.Insert(0, new TransferTraceAPIData { code = "PK", kind = 2, type = 2, context = "货物已校验，正在合箱中", time = mst.ForeignCheckTime.Value.ToString("yyyy-MM-dd HH:mm:ss") });
            }
            // Each log whose description exactly equals one of the three texts yields its own
            // event, inserted in the order the logs were returned.
            foreach (var item in sql_orderLog)
            {
                if (item.Descriptions == "合箱称重")
                {
                    returnItem.data.Insert(0, new TransferTraceAPIData { code = "PE", kind = 2, type = 2, context = "合箱称重完毕", time = item.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss") });
                }
                // Order creation counts as a merge request only for multi-parcel orders. With a
                // count of 1, no "CAP" event is added.
                if (item.Descriptions == "订单生成" && mstCountSql > 1)
                {
                    returnItem.data.Insert(0, new TransferTraceAPIData { code = "CAP", kind = 2, type = 2, context = "客户已提交合箱申请", time = item.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss") });
                }
                if (item.Descriptions == "支付成功")
                {
                    returnItem.data.Insert(0, new TransferTraceAPIData { code = "PC", kind = 2, type = 2, selfOperate = true, context = "支付成功", time = item.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss") });
                }
            }

            return returnItem;
        }
        /// <summary>
        /// 备货单出库轨迹
        /// </summary>
        /// <param name="tst_VirtualAddress"></param>
        /// <param name="order"></param>
        /// <param name="returnItem"></param>
        /// <returns></returns>
        private TransferTraceView GetWarehouseTrackingOut(Tst_VirtualAddress tst_VirtualAddress, TR_TransportOrderMst order, TransferTraceView returnItem)
        {
            // WarehouseOutTime is non-null here because the caller adds this stage only when it is
            // set.
            returnItem.data.Insert(0, new TransferTraceAPIData { code = "LO", kind = 3, type = 3, context = "离开海外仓库", time = order.WarehouseOutTime.Value.ToString("yyyy-MM-dd HH:mm:ss") });
            return returnItem;
        }

        /// <summary>
        /// 清关完成轨迹
        /// </summary>
        /// <returns></returns>
        private TransferTraceView GetWarehouseTrackingCustomsDome(TR_TransportFromDtl mstDtl, TransferTraceView returnItem)
        {
            // Reaching this stage also stores a CompleteCustoms operate-time row through
            // TR_OperateTimeBLL.Insert. Every timeline build, including API calls and batch
            // refreshes, makes this call.
            TR_OperateTime oprTime = new TR_OperateTime();
            oprTime.TransportMstID = mstDtl.TransportFormMstID;
            oprTime.OperateStatus = (int)EnumTransportOperating.CompleteCustoms;
            oprTime.CompletedTime = mstDtl.SZWarehouseInTime.Value;
            new TR_OperateTimeBLL().Insert(oprTime);

            // The customs-complete event is stamped with SZWarehouseInTime, as kind 6, type 5.
            returnItem.data.Insert(0, new TransferTraceAPIData { code = "CCE", kind = 6, type = 5, context = "已清关完成", time = mstDtl.SZWarehouseInTime.Value.ToString("yyyy-MM-dd HH:mm:ss") });
            return returnItem;
        }
        /// <summary>
        /// 物流轨迹对接(新)
        /// </summary>
        /// <param name="order"></param>
        /// <param name="returnItem"></param>
        private TransferTraceView GetWarehouseTrackingLogisticNew(TR_TransportOrderMst order, TransferTraceView returnItem)
        {

            // Only rows flagged online for this order code are shown.
            var trackList = GetList<ASV_Tracking>(0, null, new WhereClip<ASV_Tracking>(a => a.TO_Code == order.TransportOrderCode && a.TK_OnlineStatus == true));
            // The flag is declared outside the loop, so it carries forward: for rows [A, payment,
            // B], A is false while the payment row and B are true.
            bool SelfOperate = false;
            if (trackList != null && trackList.Count > 0)
            {
                foreach (var item in trackList)
                {
                    // Events default to type 5. Flight take-off, landing and transfer-delay texts
                    // become type 4.
                    int type = 5;
                    if (item.TK_Content.Contains("支付"))
                        SelfOperate = true;
                    if (item.TK_Content.Contains("航班起飞") || item.TK_Content.Contains("航班降落") || item.TK_Content.Contains("转运延迟"))
                        type = 4;

                    // Rows are not sorted here. Each front insert reverses the order in which
                    // GetList returned them.
                    returnItem.data.Insert(0, new TransferTraceAPIData
                    {
                        code = item.TK_TrackStatusCode,
                        kind = 7,
                        type = type,
                        selfOperate = SelfOperate,
                        context = item.TK_Content,
                        time = item.TK_ActionTime.Value.ToString("yyyy-MM-dd HH:mm:ss")
                    });
                }
            }

            return returnItem;
        }
        /// <summary>
        /// 更换国内渠道对接物流信息
        /// </summary>
        /// <param name="order"></param>
        /// <param name="returnItem"></param>
        /// <returns></returns>
        private TransferTraceView GetWarehouseTrackingChangeDomestic(TR_TransportOrderMst order, TransferTraceView returnItem)
        {
            // Nothing is added when no company matches DomesticDeliveryID.
            Sys_LogisticsCompany logisticsCompany = Get<Sys_LogisticsCompany>(new WhereClip<Sys_LogisticsCompany>(a => a.LogisticsID == order.DomesticDeliveryID));
            List<Tst_TrackingContent> trackingList = GetList<Tst_TrackingContent>(0, null, new WhereClip<Tst_TrackingContent>(a => a.OrderCode == order.TransportOrderCode && a.DeleteUser == 0));
            //没有找到物流公司则退出
            if (logisticsCompany == null)
                return returnItem;

            // An external code containing all three markers "EX", "JP" and "EC" switches the
            // company to the one looked up by fixed name and uses the external code in the text.
            if (!string.IsNullOrEmpty(order.ExternalCode) && order.ExternalCode.IndexOf("EX") >= 0 && order.ExternalCode.IndexOf("JP") >= 0 && order.ExternalCode.IndexOf("EC") >= 0)
            {
                logisticsCompany = Get<Sys_LogisticsCompany>(new WhereClip<Sys_LogisticsCompany>(a => a.LogisticsName == "EMS"));
                string Content = "";
                // The link to detailed tracking is appended only when no tracking contents exist
                // for the order.
                if (trackingList.Count <= 0)
                {
                    Content = ",【<a target=\"_blank\" href=\"http://www.ems.com.cn\" >点击获取详细轨迹</a>】";
                }

                returnItem.data.Insert(0, new TransferTraceAPIData { context = "已换国内渠道" + logisticsCompany.LogisticsName + "[" + order.ExternalCode + "]" + Content + "", time = order.ChangeOrderTime.ToString() });
            }
            else
            {
                // The other branch looks up the domestic company again and uses the domestic
                // delivery code.
                logisticsCompany = Get<Sys_LogisticsCompany>(new WhereClip<Sys_LogisticsCompany>(a => a.LogisticsID == order.DomesticDeliveryID));
                if (logisticsCompany == null)
                    return returnItem;
                string Content = "";
                if (trackingList.Count <= 0)
                {
                    // The anchor passes the domestic delivery ID, the company short code and the
                    // domestic code to the page script GetTraceJsDomestic.
                    Content = ",【<a href=\"#\" onclick=\"GetTraceJsDomestic(this,'" + order.DomesticDeliveryID + "','" + logisticsCompany.ShortCode + "','" + order.DomesticDeliveryCode + "')\" >点击获取详细轨迹</a>】";
                }

                // Unlike the other events, this one is stamped with the channel-change time.
                returnItem.data.Insert(0, new TransferTraceAPIData { context = "已换国内渠道" + logisticsCompany.LogisticsName + "[" + order.DomesticDeliveryCode + "]" + Content + "", time = order.ChangeOrderTime.Value.ToString("yyyy-MM-dd HH:mm:ss") });
            }


            return returnItem;
        }

        #endregion
    }
}
