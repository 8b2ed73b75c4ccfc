/*
 * Holds one row of the PRI_InsurePriceType table as an entity: the key, two decimal amounts, a
 * description, and create and delete audit columns, each kept in a private nullable field. Every
 * property setter first writes its field and then checks whether the change should be announced.
 * It announces unless the new value is non-null and equal to the old one. Announcing means calling
 * BaseEntity's OnPropertyChanged and, for every column except the auto-increment key,
 * OnMappingPropertyChanged as well. Nothing in this class reads or writes the database itself.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 保价金额表
	/// </summary>
	[Serializable]
	[TableMapping(Name = "PRI_InsurePriceType", PrimaryKey = "InsurePriceID", DefaultOrderBy = " InsurePriceID Desc")]
	public class PRI_InsurePriceType:BaseEntity
	{
		#region Public Members

        /// <summary>
		/// 保价ID
        /// </summary>
		[ColumnMapping(Name = "InsurePriceID", AutoIncrement = true)]
	    public int? InsurePriceID
		{
            get
            {
			    return _insurePriceID;
            }
            set
            {
                // The old value is boxed into temp before the field is overwritten, so the
                // handlers still receive it as the previous value and the equality test below can
                // compare against it.
                object temp = _insurePriceID;
                _insurePriceID = value;
                // A notification goes out when the new value is null or differs from the old one.
                // Setting 5 over 5 is silent, 5 over 7 fires, and null fires even when the field
                // was already null. Nullable<int>.Equals(object) unwraps to an int comparison with
                // the boxed old int, so this is a value test, not a reference test.
                if (!(value != null && value.Equals(temp)))
                {
                    // The auto-increment key raises only OnPropertyChanged; it is left out of the
                    // mapping notification that the other columns raise.
                    OnPropertyChanged("InsurePriceID", temp, _insurePriceID);
                }
            }
        }
		/// <summary>
        /// 保价金额
        /// </summary>
		[ColumnMapping(Name = "InsurePrice")]
	    public decimal? InsurePrice
		{
            get
            {
			    return _insurePrice;
            }
            set
            {
                object temp = _insurePrice;
                _insurePrice = value;
                // decimal.Equals compares numeric value and ignores scale. Setting 10.00 over 10.0
                // therefore counts as equal: neither notification fires, yet the stored value now
                // carries the new scale.
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("InsurePrice", temp, _insurePrice);

                    // This runs after OnPropertyChanged, so a handler of the first call already
                    // sees the new field value but the mapping notification has not yet been
                    // raised.
                    OnMappingPropertyChanged("InsurePrice", temp, _insurePrice);
                }
            }
        }
		/// <summary>
        /// 理赔金额
        /// </summary>
		[ColumnMapping(Name = "Coverage")]
	    public decimal? Coverage
		{
            get
            {
			    return _coverage;
            }
            set
            {
                object temp = _coverage;
                _coverage = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("Coverage", temp, _coverage);

                    OnMappingPropertyChanged("Coverage", temp, _coverage);
                }
            }
        }
		/// <summary>
        /// 设置描述
        /// </summary>
		[ColumnMapping(Name = "Description")]
	    public string Description
		{
            get
            {
			    return _description;
            }
            set
            {
                object temp = _description;
                // The field stores value.SubStr(50), and the handlers receive that stored result
                // as the new value. The equality check just below compares the raw incoming value,
                // not the SubStr result, with the old stored text.
                _description = value.SubStr(50);
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("Description", temp, _description);

                    OnMappingPropertyChanged("Description", temp, _description);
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
                // DateTime.Equals compares ticks only. A value with the same ticks but a different
                // DateTimeKind counts as unchanged and raises nothing.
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
                // DeleteUser and DeleteTime have independent setters; nothing here sets or clears
                // them together, so callers must keep the pair consistent.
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
        /// All backing fields start as null, so a new instance reports every column as unset until
        /// a setter assigns it. Under [Serializable], these private fields are what binary
        /// serialization writes.
        /// </summary>
        private int? _insurePriceID;
        private decimal? _insurePrice;
        private decimal? _coverage;
        private string _description;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;


		#endregion

    }
}
