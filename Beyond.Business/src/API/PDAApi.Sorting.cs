/*
 * Answers PDA scanner requests during parcel sorting and shelving: it classifies a scanned
 * delivery code from a stored-procedure reply, resolves the LED sorting channel, records up-shelf
 * and sign-in rows, and reads pick-pack batches and boxes. Most answers are flat strings such as
 * "Y,text,number" or anonymous objects that the scanner parses. NewPDASorting relies on
 * GetProductID, which may clear the parcel's foreign storage code and writes a log through
 * InsertLog before returning a channel. Several batch operations hand off to a new
 * Tr_TransitWarehouseBatchBLL on each call, and GetPickPackDtlList maps its SQL rows with
 * TableToList.
 */
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity;
using System;
using System.Collections.Generic;
using MariaDbSqlClient;
using System.Linq;
using Beyond.Param.Common;
using Beyond.Param.Transport;
using Beyond.Business.TransportNew;
using Beyond.Entity.DBEntity.Transport;
using Beyond.Business.Dapper;
using Newtonsoft.Json;
using Beyond.Business.Transport;
using Beyond.Param.API;
using System.Data;
using Beyond.Entity.TransportNew;
using Beyond.Entity.DBEntity.TransportNew;

namespace Beyond.Business.API
{
    public partial class PDAApi : BaseBLL
    {
        public string ColorDeft = "#FF0000";

        /// <summary>
        /// PDA扫单接口
        /// </summary>
        /// <param name="param">Common参数</param>
        /// <returns></returns>
        public string PDASelectGood(Params param)
        {
            // The parameter entity is run as a stored procedure whose scalar result is one
            // comma-separated string; fields are read by position, so the order below must match
            // that reply.
            PDASearchOrderInfoParam param1 = new PDASearchOrderInfoParam();
            StoredProcedureHandler handler = new StoredProcedureHandler();
            var returnEntity = new PDASearchOrderInfoEntity();
            param1.DeliveryCode = param.StrIn;
            param1.UserID = param.UserID;
            var errText = "";
            var result = handler.ExecuteScalar(param1, ref errText);
            var arr = result.Split(',');
            // Any reply with fewer than 14 fields, including an empty one, is rejected before any
            // index is read, and the raw reply is echoed for diagnosis.
            if (arr.Length < 14)
            {
                return "N,数据查询错误,0,错误响应字符串为：" + result;
            }
            returnEntity.TransportformMstID = BeyondV3.Utility.Utils.StrToInt(arr[0]);
            returnEntity.TransPortFormStatus = BeyondV3.Utility.Utils.StrToInt(arr[1]);
            returnEntity.PayStatus = BeyondV3.Utility.Utils.StrToInt(arr[2]);
            returnEntity.TransportOrderStatus = BeyondV3.Utility.Utils.StrToInt(arr[3]);
            returnEntity.ProductCode = arr[4];
            returnEntity.UserName = arr[5];
            returnEntity.RetunFlag = BeyondV3.Utility.Utils.StrToInt(arr[6]);
            returnEntity.TransportClaimID = BeyondV3.Utility.Utils.StrToInt(arr[7]);
            returnEntity.UserCode = arr[8];
            returnEntity.TransportOrderID = BeyondV3.Utility.Utils.StrToInt(arr[9]);
            returnEntity.IsMerger = BeyondV3.Utility.Utils.StrToInt(arr[10]);
            returnEntity.SourceTransportFromMstID = BeyondV3.Utility.Utils.StrToInt(arr[11]);
            returnEntity.WarehouseOperateMode = arr[12];
            returnEntity.ChannelCode = arr[13];

            // The checks run in a fixed priority and the first match wins. A paid record reports
            // "已支付" even if it also has a claim or a problem flag. For example, PayStatus 2,
            // ProductCode IPS and ChannelCode X give "Y,已支付-IPS-X,0".
            if (returnEntity.PayStatus == 2)
            {
                return $"Y,已支付-{returnEntity.ProductCode}-{returnEntity.ChannelCode},0";
            }

            // No forecast means the reply carried neither a transport form, a claim nor a
            // transport order. Non-numeric fields count as zero here as well.
            if (returnEntity.TransportformMstID == 0 && returnEntity.TransportClaimID == 0 && returnEntity.TransportOrderID == 0)
            {
                return "Y,无预报,0";
            }
            //问题件
            if (returnEntity.RetunFlag < 0)
            {
                return "Y,问题件,0";
            }
            //认领
            if (returnEntity.TransportClaimID > 0)
            {
                return "Y,待认领,0";
            }
            //分箱
            if (returnEntity.WarehouseOperateMode.ToUpper() == "SPL" && returnEntity.TransPortFormStatus == 2)
            {
                return "Y,待分箱,0";
            }
            //合箱
            if (returnEntity.TransPortFormStatus == 2 && returnEntity.IsMerger == 1)
            {
                return "Y,待合箱,0";
            }

            // This user code overrides the product code and always maps to sorting slot 7.
            if (returnEntity.UserCode == "WHQLCXB")
            {
                return "Y,HKMOC,7";
            }

            // Each known product code maps to a fixed slot number in the third field. For example,
            // "DES" gives "Y,DES,9". Codes not listed fall through to the "其它产品" reply, and the
            // empty code's reply has only two fields.
            switch (returnEntity.ProductCode)
            {
                case "":
                    return "Y,产品代码：空";
                case "PES":
                    return "Y,PES,1";
                case "PSS":
                    return "Y,PSS,2";
                case "IPS":
                    return "Y,IPS,3";
                case "IPSR+":
                    return "Y,IPSR+,4";
                case "IES":
                    return "Y,IES,5";
                case "IPP":
                    return "Y,IPP,6";
                case "DPS":
                    return "Y,DPS,8";
                case "DES":
                    return "Y,DES,9";
                case "ISS":
                    return "Y,ISS,10";
                case "TWPB":
                    return "Y,TWPB,11";
                case "TWPS":
                    return "Y,TWPS,12";
                case "AIP":
                    return "Y,AIP,13";
                case "IMP":
                    return "Y,IMP,14";
            }
            return "Y,其它产品：" + returnEntity.ProductCode.ToString();

        }

        /// <summary>
        /// 写入签收时间
        /// </summary>
        /// <param name="deliveryCode"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        bool WriteSignTime(string deliveryCode,int userId)
        {
            // A sign record is inserted only for the first scan of an order number. Later scans
            // keep the original SignTime and return true without writing.
            if (this.GetCount<VpostSignInfo>(new WhereClip<VpostSignInfo>(w => w.OrderNumber == deliveryCode))==0)
            {
                return this.Add(new VpostSignInfo()
                {
                    OrderNumber = deliveryCode,
                    SignTime = DateTime.Now,
                    CreateTime = DateTime.Now,
                    SignUserId = userId
                })> 0;
            }
            return true;
        }

        /// <summary>
        /// 换箱 PDA扫描接口
        /// </summary>
        /// <param name="deliveryCode"></param>
        /// <returns></returns>
        public object NewPDASorting(string deliveryCode)
        {
            // Blank or whitespace-only codes are answered without any lookup, and IsError is false
            // only in this case.
            if (string.IsNullOrEmpty(deliveryCode) || deliveryCode.Trim().Equals(string.Empty))
            {
                return new
                {
                    IsError = false,
                    Message = "单号不能为空",
                    TransferMstCode = "",
                    ProductID = 0,
                    CarPortsID = 0
                };
            }

            int carPortsID = 0;
            // GetProductID returns either a transfer master code with no comma, or "text,number".
            // Example: "ABC,12" yields Message "ABC" and ProductID 12. "单号不存在,0" yields that
            // message with ProductID 0 and CarPortsID 0.
            var productID = GetProductID(deliveryCode.Trim(), out carPortsID);

            string[] tempArray = productID.Split(',');
            if (tempArray.Length > 1)
            {
                // The second part is built from an integer in GetProductID, so int.Parse receives
                // digits here.
                return new
                {
                    IsError = true,
                    Message = tempArray[0],
                    TransferMstCode = "",
                    ProductID = int.Parse(tempArray[1]),
                    CarPortsID = carPortsID
                };
            }
            else
            {
                return new
                {
                    IsError = true,
                    Message = "",
                    TransferMstCode = productID,
                    ProductID = 0,
                    CarPortsID = carPortsID
                };
            }
        }

        /// <summary>
        /// Writes one order log for an LED sorting location clear. When a storage code is given,
        /// the original location is added to the remarks. The creating user is fixed at 1.
        /// </summary>
        void InsertLog(short relateType, long? relateID, string orderCode, string storageCode)
        {
            var logModel = new Log_OrderLog()
            {
                RelateType = relateType,
                RelateID = relateID,
                StatusFlag = 1,
                ActionType = 1,
                OrderCode = orderCode,
                Descriptions = "LED分拣清库位",
                Remarks = "已到达LED分拣中心" + (string.IsNullOrEmpty(storageCode) ? "" : (",原始库位为：" + storageCode)),
                CreateUserID = 1,
                CreateTime = DateTime.Now
            };
            base.Add(logModel);
        }

        /// <summary>
        /// 根据箱包单验证中转仓状态
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="deliveryCode"></param>
        /// <returns></returns>
        public string ScanCheck(int userId, string DeliveryCode)
        {
            // This method and FinishBath, CancelBath and UpdateReturnInfo create a new batch BLL
            // and return its result unchanged.
            Tr_TransitWarehouseBatchBLL BLL = new Tr_TransitWarehouseBatchBLL();
            return BLL.ScanCheck(userId, DeliveryCode);


        }

        /// <summary>
        /// 结束当前波次
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="BathID"></param>
        /// <param name="BathType"></param>
        /// <returns></returns>
        public ApiOutParam FinishBath(int userId, int BathID, int BathType)
        {
            Tr_TransitWarehouseBatchBLL BLL = new Tr_TransitWarehouseBatchBLL();
            return BLL.FinishBath(userId, BathID, BathType);
        }

        public string GetBathList(int CarryPort, string BathName, string WarehouseID, int BathType)
        {
            // Port 0 returns an empty string rather than an empty JSON array, so callers must
            // handle both shapes.
            if (CarryPort == 0)
            {
                return "";
            }
            var list = new List<ApiOutParam>();
            var typeList = new Tr_TransitWarehouseBatchBLL().GetBathList(CarryPort, BathName, WarehouseID, BathType);
            typeList.ForEach(a => {
                // Each batch becomes a code/message pair: the id (0 when null) is the code and the
                // batch number is the message.
                list.Add(new ApiOutParam() {
                    responseCode = (a.Id ?? 0).ToString(),
                    responseMessage = a.BatchNo
                });
            });
            return BeyondV3.Utility.JsonHelper.ObjectToJSON(list);
        }

        /// <summary>
        /// PDA 取消当前波次
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="transportOrderCode"></param>
        /// <param name="codeType"></param>
        /// <param name="bathType"></param>
        /// <returns></returns>
        public ApiOutParam CancelBath(int userId, string transportOrderCode, int CodeType, int BathType)
        {
            Tr_TransitWarehouseBatchBLL BLL = new Tr_TransitWarehouseBatchBLL();
            return BLL.CancelBath(userId, transportOrderCode, CodeType, BathType);
        }

        /// <summary>
        /// 更新返件信息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="transportOrderCode"></param>
        /// <returns></returns>
        public ApiOutParam UpdateReturnInfo(int userId, string transportOrderCode)
        {
            Tr_TransitWarehouseBatchBLL BLL = new Tr_TransitWarehouseBatchBLL();
            return BLL.UpdateReturnInfo(userId, transportOrderCode);
        }
        public string VPostUpShelf(Params param)
        {
            var trans = new TransactionScopeEntity();
            // Only a record with DeleteUser 0 counts as existing, so the code decides between
            // updating that row and inserting a new one.
            var vPostUpShelfGet = base.Get<Tr_VPostUpShelf>(new WhereClip<Tr_VPostUpShelf>(a => a.DeliveryCode == param.StrIn && a.DeleteUser == 0));


            var entity = new Log_OrderLog();
            entity.ActionType = 1;
            entity.CreateUserID = param.UserID;
            entity.Descriptions = "Vpost 货物上架";
            entity.OrderCode = "";
            entity.RelateID = 0;
            entity.RelateType = 0;
            entity.Remarks = "Vpost 货物由库位" + param.StrIn2 + "上架";
            entity.CreateTime = DateTime.Now;
            entity.StatusFlag = 1;
            // The log row and the up-shelf row are queued in one transaction scope and committed
            // together by handler.Update, so neither is written alone.
            trans.AddTS(entity);

            var postUpShelfEntity = new Tr_VPostUpShelf();
            postUpShelfEntity.UserID = param.UserID;
            postUpShelfEntity.DeliveryCode = param.StrIn;
            postUpShelfEntity.StoreCode = param.StrIn2;
            postUpShelfEntity.StatusFlag = 1;
            postUpShelfEntity.DeleteUser = 0;
            postUpShelfEntity.UpShelfTime = DateTime.Now;
            if (vPostUpShelfGet != null)
            {
                // The edit targets the existing row by its Id and rewrites the user, store code
                // and up-shelf time. CreateTime is set only on the insert path.
                trans.EditTS(postUpShelfEntity, new WhereClip<Tr_VPostUpShelf>(a => a.Id == vPostUpShelfGet.Id));
            }
            else
            {
                postUpShelfEntity.CreateTime = DateTime.Now;
                trans.AddTS(postUpShelfEntity);
            }
            var handler = new TransactionScopeHandler();
            var errMessage = "";
            // The error message filled by the handler is not returned. The scanner only receives
            // "Y" or "N".
            var result = handler.Update(trans, ref errMessage);
            if (result)
            {
                return "Y";
            }
            return "N";
        }
        /// <summary>
        /// 获取运单下面的箱子
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public SortingParam GetPickPackDtlList(string Code)
        {
            SortingParam sortingParam = new SortingParam();
            try
            {
                // Lists the active (StatusFlag 0) boxes of the batch passed in Code. PackNum
                // counts the distinct domestic delivery codes packed under each box, and it is
                // NULL when a box has no parcels, because SUM over no rows is NULL. The nolock
                // hints read rows without waiting on shared locks.
                string sql = @"SELECT  Dtl.LogisticsTransferDtlCode  
                            , Dtl.LogisticsTransferMstCode 
	                        ,(select sum(1) from(select distinct Detail.DomesticDeliveryCode from Tst_PickPackDtl as DtlT  with(nolock) inner join Tst_PickPackDetail as Detail with(nolock) on Detail.PickPackDtlID=DtlT.PickPackDtlID   where DtlT.LogisticsTransferDtlCode = Dtl.LogisticsTransferDtlCode) as t) as PackNum
	                        FROM  Tst_PickPackDtl AS Dtl with (nolock)
	                        where Dtl.BatchNo=@BatchNo  and Dtl.StatusFlag=0 ";
                SqlParameter[] parameters = new SqlParameter[]
                {
               new SqlParameter("@BatchNo",Code),            
                };
                var dt = DbHelper.GetDataTable(sql, parameters);
                // Column aliases must match ResultPickPackDtl property names, because TableToList
                // copies values by name. A NULL PackNum is left at the property's default.
                var list = TableToList<ResultPickPackDtl>(dt);
                sortingParam.MessageType = 1;
                sortingParam.MessageContent = JsonConvert.SerializeObject(list);
            }
            catch (Exception ex)
            {
                // MessageType 1 marks success with JSON content; 3 marks failure, with the
                // exception text in the content.
                sortingParam.MessageContent = ex.Message;
                sortingParam.MessageType = 3;
            }
            return sortingParam;
        }
        /// <summary>
        /// 获取箱子下面的包裹
        /// </summary>
        /// <param name="LogisticsTransferDtlCode"></param>
        /// <returns></returns>
        public SortingParamrResult GetCardBoardData(string LogisticsTransferDtlCode)
        {
            SortingParamrResult sortingParam = new SortingParamrResult();
            try
            {
                // A box counts as complete only when none of its parcels has IsFinish false.
                // Content is "true" only in that case, including a box with no parcels at all.
                int count = GetCount<Tst_PickPackDetail>(new WhereClip<Tst_PickPackDetail>(a => a.LogisticsTransferDtlCode == LogisticsTransferDtlCode && a.IsFinish == false));
                if (count > 0) sortingParam.Content = "fasle";           
                else sortingParam.Content = "true";
                sortingParam.MessageType = 1;
            }
            catch (Exception ex)
            {
                sortingParam.Message = ex.Message;
                sortingParam.MessageType = 3;
            }
            return sortingParam;
        }

        /// <summary>
        /// 转换DataTable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<T> TableToList<T>(DataTable dt)
        {
            // A null table or a table with no rows gives an empty list, never null.
            List<T> list = new List<T>();
            Type type = typeof(T); //获得此模型的类型
            if (dt == null)
            {
                return list;
            }
            else
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Activator.CreateInstance<T> needs T to have a public parameterless
                        // constructor.
                        T t = Activator.CreateInstance<T>();
                        DataRow dr = dt.Rows[i];
                        var properties = type.GetProperties();//定义并实例化一个模型类，然后反射得到该类的所有属性

                        foreach (var item in properties)//遍历改类的所有属性
                        {
                            // DataColumnCollection.Contains ignores case, so a column "packnum"
                            // still fills a property "PackNum". Properties with no matching column
                            // keep their defaults.
                            if (dt.Columns.Contains(item.Name)) //4. 判断反射得到的属性名在dataTable中对应的列是否存在
                            {
                                if (dr[item.Name] == null || dr[item.Name] == DBNull.Value)
                                {
                                    continue;
                                }
                                if (item.PropertyType == typeof(DateTime))
                                {
                                    // Only properties of type exactly DateTime are screened.
                                    // Values before 1753-01-02 are skipped, so SQL Server's
                                    // 1753-01-01 minimum stays at default(DateTime). Nullable
                                    // DateTime properties take any value.
                                    if (Convert.ToDateTime(dr[item.Name]) < Convert.ToDateTime("1753-01-02"))
                                    {
                                        continue;
                                    }
                                }
                                try
                                {
                                    // Nullable<T> property types are converted through their
                                    // underlying type. A failed conversion is reported to the caller.
                                    var value = Convert.ChangeType(dr[item.Name], Nullable.GetUnderlyingType(item.PropertyType) ?? item.PropertyType);   //得到该字段的值
                                    item.SetValue(t, value, null);//给实例化的对象赋值
                                }
                                catch (Exception ex)
                                {
                                    // One bad cell aborts the whole mapping. The exception names
                                    // the column and the target type, and the original error is
                                    // kept as the inner exception.
                                    throw new InvalidOperationException("Column " + item.Name + " could not be converted to " + item.PropertyType.Name, ex);
                                }


                            }
                        }
                        list.Add(t);
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// LED分拣取渠道：包裹已加入出库总单时返回总单号;否则清掉原库位并记日志,返回"渠道代码,产品渠道ID";
        /// 单号不存在时返回"提示,0"
        /// </summary>
        /// <param name="deliveryCode">国外快递单号或转运单号</param>
        /// <param name="carPortsID">发端</param>
        /// <returns></returns>
        private string GetProductID(string deliveryCode, out int carPortsID)
        {
            carPortsID = 0;
            // The code matches either the foreign courier number or the transport order code. The
            // first record found decides the result.
            var fromMst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == deliveryCode || a.TransportOrderCode == deliveryCode);
            if (fromMst == null) return "单号不存在,0";
            carPortsID = fromMst.CarryPort ?? 0;

            // Parcels already in a transfer master return its code straight away. On this path the
            // location is not cleared and no log is written.
            if (fromMst.LogisticsTransferMstID > 0)
            {
                var transferMst = Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == fromMst.LogisticsTransferMstID);
                if (transferMst != null && !string.IsNullOrEmpty(transferMst.LogisticsTransferMstCode))
                    return transferMst.LogisticsTransferMstCode;
            }

            //已到达LED分拣中心,清库位
            if (!string.IsNullOrEmpty(fromMst.ForeignStoreCode))
            {
                // A new entity with only ForeignStoreCode set is edited by id. fromMst is a
                // separate object, so it still holds the old code for the log below.
                TR_TransportFromMst mst = new TR_TransportFromMst();
                mst.ForeignStoreCode = "";
                Edit(mst, a => a.TransportFormMstID == fromMst.TransportFormMstID);
            }
            // The log is written on every pass through here, even when there was no location to
            // clear. The order code falls back to the scanned code when TransportOrderCode is
            // empty.
            InsertLog(0, fromMst.TransportFormMstID, string.IsNullOrEmpty(fromMst.TransportOrderCode) ? deliveryCode : fromMst.TransportOrderCode, fromMst.ForeignStoreCode);
            // Missing values become empty or zero. For example, a null ChannelCode with
            // ProductChannelID 5 returns ",5", which NewPDASorting reads as Message "" and
            // ProductID 5.
            return (fromMst.ChannelCode ?? "") + "," + (fromMst.ProductChannelID ?? 0);
        }
    }
}
