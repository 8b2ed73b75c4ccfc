/*
 * Holds one row of the TR_OrderRushRewardsData table. The row links a rush configuration id, a
 * user (id and code) and a transport order (long id and code) with a decimal Rate, a nullable
 * IsGet flag, an ActionTime, a remark, and create and delete audit columns. Values live in private
 * nullable fields. Each setter stores the value and then, unless it is non-null and equal to the
 * previous one, raises OnPropertyChanged and, for every column except Id,
 * OnMappingPropertyChanged. String columns are passed through SubStr with a fixed limit before
 * they are stored.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 疾速奖励额度
	/// </summary>
	[Serializable]
	[TableMapping(Name = "TR_OrderRushRewardsData", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	public class TR_OrderRushRewardsData:BaseEntity
	{
		#region Public Members

        /// <summary>
		/// 主键Id
        /// </summary>
		[ColumnMapping(Name = "Id", AutoIncrement = true)]
	    public int? Id
		{
            get
            {
			    return _id;
            }
            set
            {
                // The old key is boxed into temp before the overwrite so the handler can still
                // receive it.
                object temp = _id;
                _id = value;
                // An equal non-null value is the only case that stays silent. Setting 4 over 4
                // raises nothing, 4 over 3 fires, and null fires even over null.
                if (!(value != null && value.Equals(temp)))
                {
                    // The auto-increment key raises only the property notification, not the
                    // mapping one.
                    OnPropertyChanged("Id", temp, _id);
                }
            }
        }
		/// <summary>
        /// 疾速配置ID
        /// </summary>
		[ColumnMapping(Name = "RushConfigID")]
	    public int? RushConfigID
		{
            get
            {
			    return _rushConfigID;
            }
            set
            {
                object temp = _rushConfigID;
                // RushConfigID is only stored; nothing in this class checks that it points to an
                // existing configuration row.
                _rushConfigID = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("RushConfigID", temp, _rushConfigID);

                    OnMappingPropertyChanged("RushConfigID", temp, _rushConfigID);
                }
            }
        }
		/// <summary>
        /// 用户Id
        /// </summary>
		[ColumnMapping(Name = "UserID")]
	    public int? UserID
		{
            get
            {
			    return _userID;
            }
            set
            {
                object temp = _userID;
                // UserID and UserCode are set by separate setters and are not checked against each
                // other.
                _userID = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("UserID", temp, _userID);

                    OnMappingPropertyChanged("UserID", temp, _userID);
                }
            }
        }
		/// <summary>
        /// 用户编号
        /// </summary>
		[ColumnMapping(Name = "UserCode")]
	    public string UserCode
		{
            get
            {
			    return _userCode;
            }
            set
            {
                object temp = _userCode;
                // UserCode stores value.SubStr(10). The handlers get the stored result, while the
                // equality check compares the raw incoming string.
                _userCode = value.SubStr(10);
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("UserCode", temp, _userCode);

                    OnMappingPropertyChanged("UserCode", temp, _userCode);
                }
            }
        }
		/// <summary>
        /// 快递编号ID
        /// </summary>
		[ColumnMapping(Name = "TransportOrderID")]
	    public long? TransportOrderID
		{
            get
            {
			    return _transportOrderID;
            }
            set
            {
                object temp = _transportOrderID;
                // temp is a boxed long from this same long? field, so the Equals test compares
                // long with long and recognises an unchanged id.
                _transportOrderID = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("TransportOrderID", temp, _transportOrderID);

                    OnMappingPropertyChanged("TransportOrderID", temp, _transportOrderID);
                }
            }
        }
		/// <summary>
        /// 快递编号
        /// </summary>
		[ColumnMapping(Name = "TransportOrderCode")]
	    public string TransportOrderCode
		{
            get
            {
			    return _transportOrderCode;
            }
            set
            {
                object temp = _transportOrderCode;
                // TransportOrderCode stores value.SubStr(50), independent of TransportOrderID.
                _transportOrderCode = value.SubStr(50);
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("TransportOrderCode", temp, _transportOrderCode);

                    OnMappingPropertyChanged("TransportOrderCode", temp, _transportOrderCode);
                }
            }
        }
		/// <summary>
        /// 获得的余额比率
        /// </summary>
		[ColumnMapping(Name = "Rate")]
	    public decimal? Rate
		{
            get
            {
			    return _rate;
            }
            set
            {
                object temp = _rate;
                // Rate has no bounds check. Because decimal equality ignores scale, 1.5 replacing
                // 1.50 raises nothing.
                _rate = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("Rate", temp, _rate);

                    OnMappingPropertyChanged("Rate", temp, _rate);
                }
            }
        }
		/// <summary>
        /// 是否获取
        /// </summary>
		[ColumnMapping(Name = "IsGet")]
	    public bool? IsGet
		{
            get
            {
			    return _isGet;
            }
            set
            {
                object temp = _isGet;
                // IsGet has three states. Switching between true and false fires, repeating the
                // same bool is silent, and null fires every time, even over null, so null is not
                // treated as false here.
                _isGet = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("IsGet", temp, _isGet);

                    OnMappingPropertyChanged("IsGet", temp, _isGet);
                }
            }
        }
		/// <summary>
        /// 执行时间（操作时间）
        /// </summary>
		[ColumnMapping(Name = "ActionTime")]
	    public DateTime? ActionTime
		{
            get
            {
			    return _actionTime;
            }
            set
            {
                object temp = _actionTime;
                // ActionTime is set independently of CreateTime, and no order between the two is
                // enforced.
                _actionTime = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("ActionTime", temp, _actionTime);

                    OnMappingPropertyChanged("ActionTime", temp, _actionTime);
                }
            }
        }
		/// <summary>
        /// 备注
        /// </summary>
		[ColumnMapping(Name = "Remark")]
	    public string Remark
		{
            get
            {
			    return _remark;
            }
            set
            {
                object temp = _remark;
                // Remark stores value.SubStr(500), the largest limit in this class.
                _remark = value.SubStr(500);
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("Remark", temp, _remark);

                    OnMappingPropertyChanged("Remark", temp, _remark);
                }
            }
        }
		/// <summary>
        /// 创建人
        /// </summary>
		[ColumnMapping(Name = "CreateUser")]
	    public int? CreateUser
		{
            get
            {
			    return _createUser;
            }
            set
            {
                object temp = _createUser;
                _createUser = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("CreateUser", temp, _createUser);

                    OnMappingPropertyChanged("CreateUser", temp, _createUser);
                }
            }
        }
		/// <summary>
        /// 创建时间
        /// </summary>
		[ColumnMapping(Name = "CreateTime")]
	    public DateTime? CreateTime
		{
            get
            {
			    return _createTime;
            }
            set
            {
                object temp = _createTime;
                // DateTime.Equals compares ticks only, so the same instant in a different
                // DateTimeKind is seen as unchanged.
                _createTime = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("CreateTime", temp, _createTime);

                    OnMappingPropertyChanged("CreateTime", temp, _createTime);
                }
            }
        }
		/// <summary>
        /// 删除人
        /// </summary>
		[ColumnMapping(Name = "DeleteUser")]
	    public int? DeleteUser
		{
            get
            {
			    return _deleteUser;
            }
            set
            {
                object temp = _deleteUser;
                // DeleteUser and DeleteTime are assigned by separate setters; nothing keeps them
                // set or cleared together.
                _deleteUser = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("DeleteUser", temp, _deleteUser);

                    OnMappingPropertyChanged("DeleteUser", temp, _deleteUser);
                }
            }
        }
		/// <summary>
        /// 删除时间
        /// </summary>
		[ColumnMapping(Name = "DeleteTime")]
	    public DateTime? DeleteTime
		{
            get
            {
			    return _deleteTime;
            }
            set
            {
                object temp = _deleteTime;
                _deleteTime = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("DeleteTime", temp, _deleteTime);

                    OnMappingPropertyChanged("DeleteTime", temp, _deleteTime);
                }
            }
        }


		#endregion

		#region Private Members

        /// <summary>
        /// All fields start as null. Under [Serializable], these private fields are what binary
        /// serialization writes.
        /// </summary>
        private int? _id;
        private int? _rushConfigID;
        private int? _userID;
        private string _userCode;
        private long? _transportOrderID;
        private string _transportOrderCode;
        private decimal? _rate;
        private bool? _isGet;
        private DateTime? _actionTime;
        private string _remark;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;


		#endregion

    }
}
