/*
 * Holds one row of the TR_OrderRushDebt table. The row records a decimal Amount for a user
 * (numeric id and code) and a transport order (long id and code), with a remark and create and
 * delete audit columns. Each value sits in a private nullable field. Each setter writes the field
 * first and then, unless the new value is non-null and equal to the old one, calls
 * OnPropertyChanged and, for every column but Id, OnMappingPropertyChanged. String columns pass
 * through SubStr with a fixed limit before they are stored.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 签收剩余时间负债记录
	/// </summary>
	[Serializable]
	[TableMapping(Name = "TR_OrderRushDebt", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	public class TR_OrderRushDebt:BaseEntity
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
                // temp must be captured before the assignment: reading _id afterwards would
                // already return the new value, and the old one would be lost for both the
                // comparison and the handler.
                object temp = _id;
                _id = value;
                // Only a non-null value equal to the old one suppresses the call. Because temp is
                // a boxed object, the test relies on Nullable<int>.Equals(object), which compares
                // the int values; assigning null always fires.
                if (!(value != null && value.Equals(temp)))
                {
                    // Id, the auto-increment key, is the only column in this class that skips
                    // OnMappingPropertyChanged.
                    OnPropertyChanged("Id", temp, _id);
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
                // UserID and UserCode are set separately, and nothing here keeps them referring to
                // the same user.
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
                // UserCode has the smallest SubStr limit in this file, 10. The handlers receive
                // the processed value, while the check below compares the raw input.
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
                // temp is a boxed long taken from this long? field, so
                // Nullable<long>.Equals(object) compares like types and an unchanged id such as
                // 900 set over 900 stays silent.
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
                // TransportOrderCode stores value.SubStr(50); the id and the code for the
                // transport order are not cross-checked.
                _transportOrderCode = value.SubStr(50);
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("TransportOrderCode", temp, _transportOrderCode);

                    OnMappingPropertyChanged("TransportOrderCode", temp, _transportOrderCode);
                }
            }
        }
		/// <summary>
        /// 负债的时间额
        /// </summary>
		[ColumnMapping(Name = "Amount")]
	    public decimal? Amount
		{
            get
            {
			    return _amount;
            }
            set
            {
                object temp = _amount;
                // Amount has no sign or range check, so zero and negative amounts are stored. As
                // decimals, 2.0 over 2 compare equal and raise nothing.
                _amount = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("Amount", temp, _amount);

                    OnMappingPropertyChanged("Amount", temp, _amount);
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
                // Remark stores value.SubStr(500), the largest limit in this file.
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
                // DateTime.Equals ignores DateTimeKind, so a UTC value set over a local value with
                // the same ticks counts as no change.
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
                // DeleteUser and DeleteTime are assigned independently; nothing ties one being set
                // to the other.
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
        /// Fields default to null, so a fresh instance reports every column as unset. Under
        /// [Serializable], these private fields are what binary serialization writes.
        /// </summary>
        private int? _id;
        private int? _userID;
        private string _userCode;
        private long? _transportOrderID;
        private string _transportOrderCode;
        private decimal? _amount;
        private string _remark;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;


		#endregion

    }
}
