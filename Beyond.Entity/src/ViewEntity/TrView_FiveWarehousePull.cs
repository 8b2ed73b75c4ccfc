/*
 * Carries one row of the TrView_FiveWarehousePull view in eight private fields. Each field is read
 * and written unchanged through a matching property. The TableMapping attribute names the view,
 * and Serializable allows .NET serialization. No member validates or converts its value, so any
 * rules on these codes are kept by the code that fills or reads the object.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// TrView_FiveWarehousePull实体对象类 
    /// </summary>
    [TableMapping(Name = "TrView_FiveWarehousePull")]
    [Serializable]
    public class TrView_FiveWarehousePull : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region 字段声明
        /// <summary>
        /// 0:正常付款 1:交易平台已支付
        /// </summary>
        private Nullable<short> _payFlag;
        /// <summary>
        /// 运输单号
        /// </summary>
        private string _transportOrderCode;
        /// <summary>
        /// 承运商派送单号
        /// </summary>
        private string _domesticDeliveryCode;
        /// <summary>
        /// 拉取成功后反修改订单中的出库单号
        /// </summary>
        private string _osDeliveryCode;
        /// <summary>
        /// The name MemCategeoryID is spelled this way in both the field and the property, so code
        /// that refers to the property must use this exact spelling.
        /// </summary>
        private Nullable<int> _memCategeoryID;
        private string _addedServices;
        private string _finishedAddedServices;
        /// <summary>
        /// 库存商品SKU关联关系代码
        /// </summary>
        private string _storedCode;
        #endregion

        #region 属性模型
        /// <summary>
        /// 0:正常付款 1:交易平台已支付
        /// </summary>
        public Nullable<short> PayFlag
        {
            // Because this is a nullable short, it can also hold null, so check HasValue before
            // comparing it with 0 or 1.
            get { return _payFlag; }
            set { _payFlag = value; }
        }
        /// <summary>
        /// 运输单号
        /// </summary>
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set { _transportOrderCode = value; }
        }
        /// <summary>
        /// 承运商派送单号
        /// </summary>
        public string DomesticDeliveryCode
        {
            get { return _domesticDeliveryCode; }
            set { _domesticDeliveryCode = value; }
        }
        /// <summary>
        /// 拉取成功后反修改订单中的出库单号
        /// </summary>
        public string OSDeliveryCode
        {
            get { return _osDeliveryCode; }
            set { _osDeliveryCode = value; }
        }
        public Nullable<int> MemCategeoryID
        {
            get { return _memCategeoryID; }
            set { _memCategeoryID = value; }
        }
        public string AddedServices
        {
            get { return _addedServices; }
            set { _addedServices = value; }
        }
        /// <summary>
        /// AddedServices and FinishedAddedServices are plain strings that the setters store as
        /// given, so their format is whatever the filling code writes.
        /// </summary>
        public string FinishedAddedServices
        {
            get { return _finishedAddedServices; }
            set { _finishedAddedServices = value; }
        }
        /// <summary>
        /// 库存商品SKU关联关系代码
        /// </summary>
        public string StoredCode
        {
            get { return _storedCode; }
            set { _storedCode = value; }
        }
        #endregion
    }
}
