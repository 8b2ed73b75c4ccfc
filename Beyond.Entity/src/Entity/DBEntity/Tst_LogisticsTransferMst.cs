using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// * 说明
    ///Entity类 Tst_LogisticsTransferMst
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_LogisticsTransferMst", PrimaryKey = "LogisticsTransferMstID", DefaultOrderBy = " LogisticsTransferMstID Desc")]
    public class Tst_LogisticsTransferMst : BaseEntity
    {
        #region 属性定义
        private Nullable<int> _logisticsTransferMstID;
        /// <summary>
        ///自增长﻿自增长主键
        /// </summary>
        [ColumnMapping(Name = "LogisticsTransferMstID", AutoIncrement = true)]
        public Nullable<int> LogisticsTransferMstID
        {
            set
            {
                Nullable<int> obj = _logisticsTransferMstID;
                _logisticsTransferMstID = value;
                if (value == null || (!value.Equals(obj)))
                    OnPropertyChanged("LogisticsTransferMstID", obj, _logisticsTransferMstID);
            }

            get { return _logisticsTransferMstID; }
        }

        private string _logisticsTransferMstCode;
        /// <summary>
        ///转运单号如:
        ///TZD07000015
        ///转运单号长度可以为20位，
        ///但是分仓还要添加BJ(北京)或NL(南六)前缀，
        ///所以不能超过20位，
        ///当前限制20位
        /// </summary>
        [ColumnMapping(Name = "LogisticsTransferMstCode")]
        public string LogisticsTransferMstCode
        {
            set
            {
                string obj = _logisticsTransferMstCode;
                _logisticsTransferMstCode = value.SubStr(50);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("LogisticsTransferMstCode", obj, _logisticsTransferMstCode);
                    OnMappingPropertyChanged("LogisticsTransferMstCode", obj, _logisticsTransferMstCode);
                }
            }

            get { return _logisticsTransferMstCode; }
        }

        private Nullable<int> _vWarehouseID;
        /// <summary>
        ///拣货库房  NULL 默认是上星库房
        /// </summary>
        [ColumnMapping(Name = "VWarehouseID")]
        public Nullable<int> VWarehouseID
        {
            set
            {
                Nullable<int> obj = _vWarehouseID;
                _vWarehouseID = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("VWarehouseID", obj, _vWarehouseID);
                    OnMappingPropertyChanged("VWarehouseID", obj, _vWarehouseID);
                }
            }

            get { return _vWarehouseID; }
        }

        private Nullable<int> _logisticsID;
        /// <summary>
        ///[新]物流运输商ID
        /// </summary>
        [ColumnMapping(Name = "LogisticsID")]
        public Nullable<int> LogisticsID
        {
            set
            {
                Nullable<int> obj = _logisticsID;
                _logisticsID = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("LogisticsID", obj, _logisticsID);
                    OnMappingPropertyChanged("LogisticsID", obj, _logisticsID);
                }
            }

            get { return _logisticsID; }
        }

        private string _interDeliveryCode;
        /// <summary>
        ///[新]国内物流订单号
        /// </summary>
        [ColumnMapping(Name = "InterDeliveryCode")]
        public string InterDeliveryCode
        {
            set
            {
                string obj = _interDeliveryCode;
                _interDeliveryCode = value.SubStr(40);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("InterDeliveryCode", obj, _interDeliveryCode);
                    OnMappingPropertyChanged("InterDeliveryCode", obj, _interDeliveryCode);
                }
            }

            get { return _interDeliveryCode; }
        }

        private Nullable<DateTime> _warehouseOutTime;
        /// <summary>
        ///仓库发货时间
        /// </summary>
        [ColumnMapping(Name = "WarehouseOutTime")]
        public Nullable<DateTime> WarehouseOutTime
        {
            set
            {
                Nullable<DateTime> obj = _warehouseOutTime;
                _warehouseOutTime = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("WarehouseOutTime", obj, _warehouseOutTime);
                    OnMappingPropertyChanged("WarehouseOutTime", obj, _warehouseOutTime);
                }
            }

            get { return _warehouseOutTime; }
        }

        private Nullable<int> _warehouseOutUser;
        /// <summary>
        ///仓库发货操作人
        /// </summary>
        [ColumnMapping(Name = "WarehouseOutUser")]
        public Nullable<int> WarehouseOutUser
        {
            set
            {
                Nullable<int> obj = _warehouseOutUser;
                _warehouseOutUser = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("WarehouseOutUser", obj, _warehouseOutUser);
                    OnMappingPropertyChanged("WarehouseOutUser", obj, _warehouseOutUser);
                }
            }

            get { return _warehouseOutUser; }
        }

        private Nullable<int> _fromNum;
        /// <summary>
        ///转运订单数量 非NULL 这个订单中包含了多少子订单
        ///这个是程序自动统计的 
        /// </summary>
        [ColumnMapping(Name = "FromNum")]
        public Nullable<int> FromNum
        {
            set
            {
                Nullable<int> obj = _fromNum;
                _fromNum = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("FromNum", obj, _fromNum);
                    OnMappingPropertyChanged("FromNum", obj, _fromNum);
                }
            }

            get { return _fromNum; }
        }

        private Nullable<int> _orderNum;
        /// <summary>
        ///订单数量:
        ///订单是商品的组合。注意在统计订单数量的时候，多个相同商品的订单，只统计一个商品
        /// </summary>
        [ColumnMapping(Name = "OrderNum")]
        public Nullable<int> OrderNum
        {
            set
            {
                Nullable<int> obj = _orderNum;
                _orderNum = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("OrderNum", obj, _orderNum);
                    OnMappingPropertyChanged("OrderNum", obj, _orderNum);
                }
            }

            get { return _orderNum; }
        }

        private Nullable<int> _productNum;
        /// <summary>
        ///商品数量:
        ///商品数量是实际找到的商品的数量
        /// </summary>
        [ColumnMapping(Name = "ProductNum")]
        public Nullable<int> ProductNum
        {
            set
            {
                Nullable<int> obj = _productNum;
                _productNum = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("ProductNum", obj, _productNum);
                    OnMappingPropertyChanged("ProductNum", obj, _productNum);
                }
            }

            get { return _productNum; }
        }

        private Nullable<int> _bagNum;
        /// <summary>
        ///大包数量
        /// </summary>
        [ColumnMapping(Name = "BagNum")]
        public Nullable<int> BagNum
        {
            set
            {
                Nullable<int> obj = _bagNum;
                _bagNum = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("BagNum", obj, _bagNum);
                    OnMappingPropertyChanged("BagNum", obj, _bagNum);
                }
            }

            get { return _bagNum; }
        }

        private Nullable<int> _customs;
        /// <summary>
        ///是否报关 Y/N
        /// </summary>
        [ColumnMapping(Name = "Customs")]
        public Nullable<int> Customs
        {
            set
            {
                Nullable<int> obj = _customs;
                _customs = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("Customs", obj, _customs);
                    OnMappingPropertyChanged("Customs", obj, _customs);
                }
            }

            get { return _customs; }
        }

        private Nullable<bool> _directMail;
        /// <summary>
        ///﻿是否直邮非NULL 表示这次转运订单是不是为直邮
        /// </summary>
        [ColumnMapping(Name = "DirectMail")]
        public Nullable<bool> DirectMail
        {
            set
            {
                Nullable<bool> obj = _directMail;
                _directMail = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("DirectMail", obj, _directMail);
                    OnMappingPropertyChanged("DirectMail", obj, _directMail);
                }
            }

            get { return _directMail; }
        }

        private string _remarks;
        /// <summary>
        ///备注
        /// </summary>
        [ColumnMapping(Name = "Remarks")]
        public string Remarks
        {
            set
            {
                string obj = _remarks;
                _remarks = value.SubStr(500);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("Remarks", obj, _remarks);
                    OnMappingPropertyChanged("Remarks", obj, _remarks);
                }
            }

            get { return _remarks; }
        }

        private Nullable<short> _statusFlag;
        /// <summary>
        ///转运订单状态
        ///1：保存等待发货
        ///2：已经审核（计算物流成本并不代表财务已经确认）
        ///3：订单已交物流
        ///4：订单已签收
        ///5: 部分取消
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public Nullable<short> StatusFlag
        {
            set
            {
                Nullable<short> obj = _statusFlag;
                _statusFlag = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("StatusFlag", obj, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", obj, _statusFlag);
                }
            }

            get { return _statusFlag; }
        }

        private Nullable<DateTime> _createTime;
        /// <summary>
        ///记录创建时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public Nullable<DateTime> CreateTime
        {
            set
            {
                Nullable<DateTime> obj = _createTime;
                _createTime = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("CreateTime", obj, _createTime);
                    OnMappingPropertyChanged("CreateTime", obj, _createTime);
                }
            }

            get { return _createTime; }
        }

        private Nullable<int> _createUser;
        /// <summary>
        ///记录创建用户
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public Nullable<int> CreateUser
        {
            set
            {
                Nullable<int> obj = _createUser;
                _createUser = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("CreateUser", obj, _createUser);
                    OnMappingPropertyChanged("CreateUser", obj, _createUser);
                }
            }

            get { return _createUser; }
        }

        private Nullable<DateTime> _updateTime;
        /// <summary>
        ///记录修改时间
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public Nullable<DateTime> UpdateTime
        {
            set
            {
                Nullable<DateTime> obj = _updateTime;
                _updateTime = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("UpdateTime", obj, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", obj, _updateTime);
                }
            }

            get { return _updateTime; }
        }

        private Nullable<int> _updateUser;
        /// <summary>
        ///记录修改用户
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public Nullable<int> UpdateUser
        {
            set
            {
                Nullable<int> obj = _updateUser;
                _updateUser = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("UpdateUser", obj, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", obj, _updateUser);
                }
            }

            get { return _updateUser; }
        }

        private Nullable<decimal> _airFreightCosts;
        /// <summary>
        ///空运费
        /// </summary>
        [ColumnMapping(Name = "AirFreightCosts")]
        public Nullable<decimal> AirFreightCosts
        {
            set
            {
                Nullable<decimal> obj = _airFreightCosts;
                _airFreightCosts = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("AirFreightCosts", obj, _airFreightCosts);
                    OnMappingPropertyChanged("AirFreightCosts", obj, _airFreightCosts);
                }
            }

            get { return _airFreightCosts; }
        }

        private Nullable<decimal> _customsCosts;
        /// <summary>
        ///海关费
        /// </summary>
        [ColumnMapping(Name = "CustomsCosts")]
        public Nullable<decimal> CustomsCosts
        {
            set
            {
                Nullable<decimal> obj = _customsCosts;
                _customsCosts = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("CustomsCosts", obj, _customsCosts);
                    OnMappingPropertyChanged("CustomsCosts", obj, _customsCosts);
                }
            }

            get { return _customsCosts; }
        }

        private Nullable<decimal> _domesticCosts;
        /// <summary>
        ///国内其他费
        /// </summary>
        [ColumnMapping(Name = "DomesticCosts")]
        public Nullable<decimal> DomesticCosts
        {
            set
            {
                Nullable<decimal> obj = _domesticCosts;
                _domesticCosts = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("DomesticCosts", obj, _domesticCosts);
                    OnMappingPropertyChanged("DomesticCosts", obj, _domesticCosts);
                }
            }

            get { return _domesticCosts; }
        }

        private Nullable<decimal> _incidentals;
        /// <summary>
        ///海外杂费
        /// </summary>
        [ColumnMapping(Name = "Incidentals")]
        public Nullable<decimal> Incidentals
        {
            set
            {
                Nullable<decimal> obj = _incidentals;
                _incidentals = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("Incidentals", obj, _incidentals);
                    OnMappingPropertyChanged("Incidentals", obj, _incidentals);
                }
            }

            get { return _incidentals; }
        }

        private Nullable<decimal> _deliveryCosts;
        /// <summary>
        ///省快递费
        /// </summary>
        [ColumnMapping(Name = "DeliveryCosts")]
        public Nullable<decimal> DeliveryCosts
        {
            set
            {
                Nullable<decimal> obj = _deliveryCosts;
                _deliveryCosts = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("DeliveryCosts", obj, _deliveryCosts);
                    OnMappingPropertyChanged("DeliveryCosts", obj, _deliveryCosts);
                }
            }

            get { return _deliveryCosts; }
        }

        private string _outstoreRemark;
        /// <summary>
        ///交运备注
        /// </summary>
        [ColumnMapping(Name = "OutstoreRemark")]
        public string OutstoreRemark
        {
            set
            {
                string obj = _outstoreRemark;
                _outstoreRemark = value.SubStr(400);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("OutstoreRemark", obj, _outstoreRemark);
                    OnMappingPropertyChanged("OutstoreRemark", obj, _outstoreRemark);
                }
            }

            get { return _outstoreRemark; }
        }

        private string _flightNumber;
        /// <summary>
        ///   航班号
        /// </summary>
        [ColumnMapping(Name = "FlightNumber")]
        public string FlightNumber
        {
            set
            {
                string obj = _flightNumber;
                _flightNumber = value.SubStr(50);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("FlightNumber", obj, _flightNumber);
                    OnMappingPropertyChanged("FlightNumber", obj, _flightNumber);
                }
            }

            get { return _flightNumber; }
        }

        private Nullable<int> _agentUserID;
        /// <summary>
        ///  报关负责人 
        /// </summary>
        [ColumnMapping(Name = "AgentUserID")]
        public Nullable<int> AgentUserID
        {
            set
            {
                Nullable<int> obj = _agentUserID;
                _agentUserID = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("AgentUserID", obj, _agentUserID);
                    OnMappingPropertyChanged("AgentUserID", obj, _agentUserID);
                }
            }

            get { return _agentUserID; }
        }

        private Nullable<int> _portExpressID;
        /// <summary>
        /// 快递商
        /// </summary>
        [ColumnMapping(Name = "PortExpressID")]
        public Nullable<int> PortExpressID
        {
            set
            {
                Nullable<int> obj = _portExpressID;
                _portExpressID = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("PortExpressID", obj, _portExpressID);
                    OnMappingPropertyChanged("PortExpressID", obj, _portExpressID);
                }
            }

            get { return _portExpressID; }
        }

        private Nullable<long> _airlineID;
        /// <summary>
        /// 物流公司 AirlineID(PK)
        /// </summary>
        [ColumnMapping(Name = "AirlineID")]
        public Nullable<long> AirlineID
        {
            set
            {
                Nullable<long> obj = _airlineID;
                _airlineID = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("AirlineID", obj, _airlineID);
                    OnMappingPropertyChanged("AirlineID", obj, _airlineID);
                }
            }

            get { return _airlineID; }
        }

        private string _destination;
        /// <summary>
        /// 费用模板参考值:  TSTHKGLON(伦敦),TSTHKGPAR(巴黎),TSTHKGUSA(美国),TSTHKGSIN
        /// (新加坡)
        /// </summary>
        [ColumnMapping(Name = "Destination")]
        public string Destination
        {
            set
            {
                string obj = _destination;
                _destination = value.SubStr(10);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("Destination", obj, _destination);
                    OnMappingPropertyChanged("Destination", obj, _destination);
                }
            }

            get { return _destination; }
        }

        private string _oldLogisticsTransferMstID;
        /// <summary>
        /// 历史数据中的LogisticsTransferMstID 值(函证转运单号(TST):纯数字+最后一位字母组合,历
        /// 史数据中无此值 )
        /// </summary>
        [ColumnMapping(Name = "OldLogisticsTransferMstID")]
        public string OldLogisticsTransferMstID
        {
            set
            {
                string obj = _oldLogisticsTransferMstID;
                _oldLogisticsTransferMstID = value.SubStr(100);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("OldLogisticsTransferMstID", obj, _oldLogisticsTransferMstID);
                    OnMappingPropertyChanged("OldLogisticsTransferMstID", obj, _oldLogisticsTransferMstID);
                }
            }

            get { return _oldLogisticsTransferMstID; }
        }

        private Nullable<bool> _isSingleOrder;
        /// <summary>
        /// 是否单独发货(程序自动统计 true:单订单,false:多订单)
        /// </summary>
        [ColumnMapping(Name = "IsSingleOrder")]
        public Nullable<bool> IsSingleOrder
        {
            set
            {
                Nullable<bool> obj = _isSingleOrder;
                _isSingleOrder = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("IsSingleOrder", obj, _isSingleOrder);
                    OnMappingPropertyChanged("IsSingleOrder", obj, _isSingleOrder);
                }
            }

            get { return _isSingleOrder; }
        }

        private Nullable<DateTime> _consignTime;
        /// <summary>
        /// 交寄时间
        /// </summary>
        [ColumnMapping(Name = "ConsignTime")]
        public Nullable<DateTime> ConsignTime
        {
            set
            {
                Nullable<DateTime> obj = _consignTime;
                _consignTime = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("ConsignTime", obj, _consignTime);
                    OnMappingPropertyChanged("ConsignTime", obj, _consignTime);
                }
            }

            get { return _consignTime; }
        }

        private Nullable<DateTime> _flightTime;
        /// <summary>
        /// 起飞时间
        /// </summary>
        [ColumnMapping(Name = "FlightTime")]
        public Nullable<DateTime> FlightTime
        {
            set
            {
                Nullable<DateTime> obj = _flightTime;
                _flightTime = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("FlightTime", obj, _flightTime);
                    OnMappingPropertyChanged("FlightTime", obj, _flightTime);
                }
            }

            get { return _flightTime; }
        }

        private Nullable<int> _emsBatchNo;
        /// <summary>
        /// EMS批次
        /// </summary>
        [ColumnMapping(Name = "EmsBatchNo")]
        public Nullable<int> EmsBatchNo
        {
            set
            {
                Nullable<int> obj = _emsBatchNo;
                _emsBatchNo = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("EmsBatchNo", obj, _emsBatchNo);
                    OnMappingPropertyChanged("EmsBatchNo", obj, _emsBatchNo);
                }
            }

            get { return _emsBatchNo; }
        }

        private Nullable<DateTime> _etd;
        /// <summary>
        /// 预计离港时间
        /// </summary>
        [ColumnMapping(Name = "Etd")]
        public Nullable<DateTime> Etd
        {
            set
            {
                Nullable<DateTime> obj = _etd;
                _etd = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("Etd", obj, _etd);
                    OnMappingPropertyChanged("Etd", obj, _etd);
                }
            }

            get { return _etd; }
        }

        private Nullable<DateTime> _eta;
        /// <summary>
        /// 预估到港时间
        /// </summary>
        [ColumnMapping(Name = "Eta")]
        public Nullable<DateTime> Eta
        {
            set
            {
                Nullable<DateTime> obj = _eta;
                _eta = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("Eta", obj, _eta);
                    OnMappingPropertyChanged("Eta", obj, _eta);
                }
            }

            get { return _eta; }
        }

        private string _carNoCode;
        /// <summary>
        ///  车牌号
        /// </summary>
        [ColumnMapping(Name = "CarNoCode")]
        public string CarNoCode
        {
            set
            {
                string obj = _carNoCode;
                _carNoCode = value.SubStr(50);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("CarNoCode", obj, _carNoCode);
                    OnMappingPropertyChanged("CarNoCode", obj, _carNoCode);
                }
            }

            get { return _carNoCode; }
        }

        private string _carDriverPaperCode;
        /// <summary>
        ///   汽运运单号
        /// </summary>
        [ColumnMapping(Name = "CarDriverPaperCode")]
        public string CarDriverPaperCode
        {
            set
            {
                string obj = _carDriverPaperCode;
                _carDriverPaperCode = value.SubStr(50);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("CarDriverPaperCode", obj, _carDriverPaperCode);
                    OnMappingPropertyChanged("CarDriverPaperCode", obj, _carDriverPaperCode);
                }
            }

            get { return _carDriverPaperCode; }
        }

        private Nullable<DateTime> _carTime;
        /// <summary>
        ///  汽运发货时间
        /// </summary>
        [ColumnMapping(Name = "CarTime")]
        public Nullable<DateTime> CarTime
        {
            set
            {
                Nullable<DateTime> obj = _carTime;
                _carTime = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("CarTime", obj, _carTime);
                    OnMappingPropertyChanged("CarTime", obj, _carTime);
                }
            }

            get { return _carTime; }
        }

        private string _transportType;
        /// <summary>
        /// 转运类型:(象限V1.0用户暂保留)
        ///空运:AIR
        ///海运:SEA
        /// </summary>
        [ColumnMapping(Name = "TransportType")]
        public string TransportType
        {
            set
            {
                string obj = _transportType;
                _transportType = value.SubStr(10);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("TransportType", obj, _transportType);
                    OnMappingPropertyChanged("TransportType", obj, _transportType);
                }
            }

            get { return _transportType; }
        }

        private string _secondTransportType;
        /// <summary>
        /// 订单的二级转运方式: AIR/SEA
        /// </summary>
        [ColumnMapping(Name = "SecondTransportType")]
        public string SecondTransportType
        {
            set
            {
                string obj = _secondTransportType;
                _secondTransportType = value.SubStr(10);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("SecondTransportType", obj, _secondTransportType);
                    OnMappingPropertyChanged("SecondTransportType", obj, _secondTransportType);
                }
            }

            get { return _secondTransportType; }
        }

        private string _subNumbers;
        /// <summary>
        /// 运单子账号: 国内快递单号
        /// </summary>
        [ColumnMapping(Name = "SubNumbers")]
        public string SubNumbers
        {
            set
            {
                string obj = _subNumbers;
                _subNumbers = value.SubStr(150);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("SubNumbers", obj, _subNumbers);
                    OnMappingPropertyChanged("SubNumbers", obj, _subNumbers);
                }
            }

            get { return _subNumbers; }
        }

        private string _dhlManifestInfo;
        /// <summary>
        /// DHL舱单号 
        /// </summary>
        [ColumnMapping(Name = "DhlManifestInfo")]
        public string DhlManifestInfo
        {
            set
            {
                string obj = _dhlManifestInfo;
                _dhlManifestInfo = value.SubStr(200);
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("DhlManifestInfo", obj, _dhlManifestInfo);
                    OnMappingPropertyChanged("DhlManifestInfo", obj, _dhlManifestInfo);
                }
            }

            get { return _dhlManifestInfo; }
        }

        private Nullable<int> _qualityCustomer;
        /// <summary>
        ///  上海美妆运营使用 学校账户
        /// </summary>
        [ColumnMapping(Name = "QualityCustomer")]
        public Nullable<int> QualityCustomer
        {
            set
            {
                Nullable<int> obj = _qualityCustomer;
                _qualityCustomer = value;
                if (value == null || (!value.Equals(obj)))
                {
                    OnPropertyChanged("QualityCustomer", obj, _qualityCustomer);
                    OnMappingPropertyChanged("QualityCustomer", obj, _qualityCustomer);
                }
            }

            get { return _qualityCustomer; }
        }

        private string _totalWeight;
        public string totalWeight
        {
            set { this._totalWeight = value; }
            get { return this._totalWeight; }
        }

        private string _totalAmount;
        public string totalAmount
        {
            set { this._totalAmount = value; }
            get { return this._totalAmount; }
        }

        private int _orderFrom;
        public int OrderFrom
        {
            set { this._orderFrom = value; }
            get { return this._orderFrom; }
        }
        #endregion

    }
}
