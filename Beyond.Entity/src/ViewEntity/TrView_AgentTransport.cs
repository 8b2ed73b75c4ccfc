/*
 * Holds one row of the express-logistics view named in TableMapping as plain serializable data.
 * Twelve private fields are each exposed by one public property that stores and returns the value
 * as is. Unlike the transfer-query entity, ProductNum, Weight and CreateTime are non-nullable, so
 * they always carry a value: 0, 0 and DateTime.MinValue until set.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    #region TrView_AgentTransport

    /// <summary>
    /// 快递物流订单视图 的实体类
    /// </summary>
    [Serializable]
    [TableMapping(Name = "TrView_AgentTransport")]
    public class TrView_AgentTransport : BaseEntity
    {
        #region 属性变量
        /// <summary>
        /// 原寄地运单号
        /// </summary>
        private string externalCode;

        /// <summary>
        /// 目的地运单号
        /// </summary>
        private string domesticDeliveryCode;

        /// <summary>
        /// 用户编号
        /// </summary>
        private string userCode;

        /// <summary>
        /// 省份
        /// </summary>
        private string province;

        /// <summary>
        /// 城市
        /// </summary>
        private string city;

        /// <summary>
        /// 地区
        /// </summary>
        private string district;

        /// <summary>
        /// 手机号码
        /// </summary>
        private string mobile;

        /// <summary>
        /// 收件人姓名
        /// </summary>
        private string trueName;

        /// <summary>
        /// 商品数量
        /// </summary>
        private int productNum;

        /// <summary>
        /// 包裹重量
        /// </summary>
        private decimal weight;

        /// <summary>
        /// 制单时间
        /// </summary>
        private DateTime createTime;

        /// <summary>
        /// 交易方式
        /// </summary>
        private string taxMode;
        #endregion

        #region 构造方法
        /// <summary>
        /// <para>功能描述：构造快递物流订单视图 实体类实例。</para>
        /// </summary>
        public TrView_AgentTransport()
        {
        }

        #endregion

        #region 公共属性
        /// <summary>
        /// 原寄地运单号
        /// </summary>
        public string ExternalCode
        {
            get
            {
                return externalCode;
            }
            set
            {
                // Stored as given. ExternalCode and DomesticDeliveryCode are independent, so one
                // can be set without the other.
                externalCode = value;
            }
        }
        /// <summary>
        /// 目的地运单号
        /// </summary>
        public string DomesticDeliveryCode
        {
            get
            {
                return domesticDeliveryCode;
            }
            set
            {
                domesticDeliveryCode = value;
            }
        }
        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserCode
        {
            get
            {
                return userCode;
            }
            set
            {
                userCode = value;
            }
        }
        /// <summary>
        /// 省份
        /// </summary>
        public string Province
        {
            get
            {
                return province;
            }
            set
            {
                // Province, City and District are separate strings, none checked against the
                // others, so an address can be stored partly filled.
                province = value;
            }
        }
        /// <summary>
        /// 城市
        /// </summary>
        public string City
        {
            get
            {
                return city;
            }
            set
            {
                city = value;
            }
        }
        /// <summary>
        /// 地区
        /// </summary>
        public string District
        {
            get
            {
                return district;
            }
            set
            {
                district = value;
            }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile
        {
            get
            {
                return mobile;
            }
            set
            {
                mobile = value;
            }
        }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string TrueName
        {
            get
            {
                return trueName;
            }
            set
            {
                trueName = value;
            }
        }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int ProductNum
        {
            get
            {
                return productNum;
            }
            set
            {
                // int cannot hold null, so a missing count must be written as some int. An unset
                // instance returns 0, which looks the same as a real zero.
                productNum = value;
            }
        }
        /// <summary>
        /// 包裹重量
        /// </summary>
        public decimal Weight
        {
            get
            {
                return weight;
            }
            set
            {
                // Copying TrCS_TransportFromAll.Weight here needs a conversion from decimal?.
                // (decimal)x throws InvalidOperationException when x is null, while x ?? 0m stores
                // 0.
                weight = value;
            }
        }
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime CreateTime
        {
            get
            {
                return createTime;
            }
            set
            {
                // Returns DateTime.MinValue when never set. The Kind is kept exactly as it was
                // assigned.
                createTime = value;
            }
        }
        /// <summary>
        /// 交易方式
        /// </summary>
        public string TaxMode
        {
            get
            {
                return taxMode;
            }
            set
            {
                // Free text, with no check against a fixed list of trade modes.
                taxMode = value;
            }
        }
        #endregion
    }
    #endregion
}
