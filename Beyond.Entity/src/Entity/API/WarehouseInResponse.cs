/*
 * Carries the reply after warehouse inbound handling: a success flag with an error message, merge
 * and box-split flags, channel and form identifiers, a weight, pay and member codes, and related
 * database entity objects. Each member is a private field behind a property that stores and
 * returns the value unchanged. Flags therefore read false, numbers 0 and references null until
 * set. The last five properties hand out the order master and detail entities and the form master,
 * detail and item entities by reference. A caller can reach all of them from one response object.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Beyond.Entity.Api {
    /// <summary>
    /// 入库回调结构体
    /// </summary>
    public class WarehouseInResponse
    {
        /// <summary>
        /// 快递公司标识
        /// </summary>
        private string channelCode;
        /// <summary>
        /// 用户备注
        /// </summary>
        private string userRemark;

        /// <summary>
        /// 是否成功
        /// </summary>
        private bool isSucess;
        /// <summary>
        /// 错误原因
        /// </summary>
        private string errMsg;
        /// <summary>
        /// 是否合运单
        /// </summary>
        private bool isMerge;
        /// <summary>
        /// 是否拆分箱子
        /// </summary>
        private bool isSplitBox;
        /// <summary>
        /// 重量
        /// </summary>
        private decimal weight;
        /// <summary>
        /// 返回支持邮编标志
        /// </summary>
        private string promoCode;
        /// <summary>
        /// 快递公司的面单标识
        /// </summary>
        private string productCode;
        /// <summary>
        /// 面单名称
        /// </summary>
        private string transportFormName;
        /// <summary>
        /// 支付类型（到付、寄付）
        /// </summary>
        private int payFlag;
        /// <summary>
        /// 会员类型（普通会员和VIP）
        /// </summary>
        private int memCategeoryID;
        /// <summary>
        /// 是否第三方标签直接可打印
        /// </summary>
        private bool isCheckPass;
        /// <summary>
        /// 后付费
        /// </summary>
        private bool isFreightRear;

        /// <summary>
        /// Entity references are held as given. Changes made through them affect the same instances
        /// wherever else they are used.
        /// </summary>
        private Beyond.Entity.DBEntity.TR_TransportOrderMst _draneNorMst;
        private Beyond.Entity.DBEntity.TR_TransportOrderDtl _draneNorDtl;
        /// <summary>
        /// List of form item entities. It stays null until assigned.
        /// </summary>
        private List<Beyond.Entity.DBEntity.TR_TransportFromItem> _trFromItemList;
        private Beyond.Entity.DBEntity.TR_TransportFromMst _trFromMst;
        private Beyond.Entity.DBEntity.TR_TransportFromDtl _trFromDtl;

        /// <summary>
        /// 快递公司标识
        /// </summary>
        public string ChannelCode
        {
            set
            {
                this.channelCode = value;
            }
            get
            {
                return this.channelCode;
            }
        }


        /// <summary>
        /// 用户备注
        /// </summary>
        public string UserRemark
        {
            set
            {
                this.userRemark = value;
            }
            get
            {
                return this.userRemark;
            }
        }
        


        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Sucess
        {
            // The property Sucess wraps the field isSucess. Because a bool defaults to false, a
            // response that is never marked reads as failed.
            set
            {
                this.isSucess = value;
            }
            get
            {
                return this.isSucess;
            }
        }


        /// <summary>
        /// 错误原因
        /// </summary>
        public string ErrMsg 
        {
            // Set independently of Sucess. Nothing here clears it when Sucess turns true, so a
            // caller should read it only on failure.
            set
            {
                this.errMsg = value;
            }
            get
            {
                return this.errMsg;
            }
        }

        /// <summary>
        /// 是否合运单
        /// </summary>
        public bool IsMerge
        {
            // Defaults to false. It is set independently of IsSplitBox, and nothing here stops
            // both being true.
            set
            {
                this.isMerge = value;
            }
            get
            {
                return this.isMerge;
            }
            
        }

        /// <summary>
        /// 是否拆分箱子
        /// </summary>
        public bool IsSplitBox
        {
            set
            {
                this.isSplitBox = value;
            }
            get
            {
                return this.isSplitBox;
            }
            
        }
        

        /// <summary>
        /// 称重
        /// </summary>
        public decimal Weight
        {
            // decimal weight that reads 0 when unset.
            set
            {
                this.weight = value;
            }
            get
            {
                return this.weight;
            }
            
        }

        /// <summary>
        /// 返回需要盖章信息
        /// </summary>
        public string PromoCode
        {
            // Raw text passed through unchanged.
            set
            {
                this.promoCode = value;
            }
            get
            {
                return this.promoCode;
            }
        }

        /// <summary>
        /// 合作快递公司的面单标识
        /// </summary>
        public string ProductCode
        {
            set
            {
                this.productCode = value;
            }
            get
            {
                return this.productCode;
            }
        }

        /// <summary>
        /// 面单名称
        /// </summary>
        public string TransportFormName
        {
            set
            {
                this.transportFormName = value;
            }
            get
            {
                return this.transportFormName;
            }
        }
        
        /// <summary>
        /// 支付类型
        /// </summary>
        public int PayFlag
        {
            // int code with no allowed-value check. It reads 0 when unset.
            set
            {
                this.payFlag = value;
            }
            get
            {
                return this.payFlag;
            }
        }


        /// <summary>
        /// 会员类型
        /// </summary>
        public int MemCategeoryID
        {
            // The name MemCategeoryID matches its field. Any int is accepted, and the default is
            // 0.
            set
            {
                this.memCategeoryID = value;
            }
            get
            {
                return this.memCategeoryID;
            }
        }
        

        /// <summary>
        /// 是否第三方标签直接可打印
        /// </summary>
        public bool IsCheckPass
        {
            set
            {
                this.isCheckPass = value;
            }
            get
            {
                return this.isCheckPass;
            }
        }

        /// <summary>
        /// 后付费
        /// </summary>
        public bool IsFreightRear
        {
            // Defaults to false unless a caller sets it.
            set
            { 
                this.isFreightRear = value;
            }
            get
            {
                return this.isFreightRear;
            }
        }

        #region --- 入库数据 ---

        /// <summary>
        /// Properties in this region drop the leading underscore of their fields and keep the
        /// lower-case names.
        /// </summary>
        public Beyond.Entity.DBEntity.TR_TransportOrderMst draneNorMst
        {
            set
            {
                this._draneNorMst = value;
            }
            get
            {
                return this._draneNorMst;
            }
        }

        public Beyond.Entity.DBEntity.TR_TransportOrderDtl draneNorDtl
        {
            set
            {
                this._draneNorDtl = value;
            }
            get
            {
                return this._draneNorDtl;
            }
        }

        /// <summary>
        /// The getter returns the stored list itself, so items added through it land in this
        /// response.
        /// </summary>
        public List<Beyond.Entity.DBEntity.TR_TransportFromItem> trFromItemList
        {
            set
            {
                this._trFromItemList = value;
            }
            get
            {
                return this._trFromItemList;
            }
        }

        public Beyond.Entity.DBEntity.TR_TransportFromMst trFromMst
        {
            set
            {
                this._trFromMst = value;
            }
            get
            {
                return this._trFromMst;
            }
        }

        public Beyond.Entity.DBEntity.TR_TransportFromDtl trFromDtl
        {
            set
            {
                this._trFromDtl = value;
            }
            get
            {
                return this._trFromDtl;
            }
        }

        #endregion
    }
}
