/*
 * Maps one row of table Dis_CardType to an object with code, name, memo, an integer status flag
 * and create/delete audit columns. Each setter writes its backing field before deciding whether to
 * notify. It then raises OnPropertyChanged, plus OnMappingPropertyChanged for non-key columns,
 * when the input is null or unequal to the old value. Code, Name and Memo are passed through
 * SubStr with limits of 50, 50 and 500 before being stored.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// TableMapping ties the class to table Dis_CardType, keyed on Id, with " Id Desc" as the
	/// default ordering text. Serializable covers the private fields.
	/// </summary>
	[Serializable]
	[TableMapping(Name = "Dis_CardType", PrimaryKey = "Id",  DefaultOrderBy = " Id Desc")]
	public class Dis_CardType : BaseEntity
	{
		#region Fields

	    private int? _id;
	    private string _code;
	    private string _name;
	    private string _memo;
	    private int? _statusFlag;
	    private int? _createUser;
	    private DateTime? _createTime;
	    private int? _deleteUser;
	    private DateTime? _deleteTime;


		#endregion

		#region Properties

		/// <summary>
		/// As an auto-increment key, Id is reported through OnPropertyChanged alone, never through
		/// OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "Id", AutoIncrement = true)]
		public int? Id
		{
            get { return _id; }
			set
			{
                var oldValue = _id;
                _id = value;
                // Assigning null to Id notifies every time, including null after null. Assigning 7
                // after 7 stays silent.
                if (value == null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("Id", oldValue, _id);
			    }                
			}
		}
        /// <summary>
        /// 编码
        /// </summary>
		[ColumnMapping(Name = "Code")]
		public string Code
		{
            get { return _code; }
			set
			{
                var oldValue = _code;
                // The getter returns the SubStr(50) result, so it can differ from the string the
                // caller assigned.
                _code = value.SubStr(50);
                // The raw input is compared against the old stored value, not against the SubStr
                // result. Re-assigning a string that SubStr altered still raises both
                // notifications. The null check runs first so Equals is never invoked on a null
                // reference.
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("Code", oldValue, _code);
					OnMappingPropertyChanged("Code", oldValue, _code);
				}
			}
		}
        /// <summary>
        /// 名称
        /// </summary>
		[ColumnMapping(Name = "Name")]
		public string Name
		{
            get { return _name; }
			set
			{
                var oldValue = _name;
                _name = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("Name", oldValue, _name);
					OnMappingPropertyChanged("Name", oldValue, _name);
				}
			}
		}
        /// <summary>
        /// 描述
        /// </summary>
		[ColumnMapping(Name = "Memo")]
		public string Memo
		{
            get { return _memo; }
			set
			{
                var oldValue = _memo;
                // The Memo column allows 500 characters through SubStr, ten times the Code and
                // Name limit.
                _memo = value.SubStr(500);
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("Memo", oldValue, _memo);
					OnMappingPropertyChanged("Memo", oldValue, _memo);
				}
			}
		}
        /// <summary>
        /// 状态标志
        /// </summary>
		[ColumnMapping(Name = "StatusFlag")]
		public int? StatusFlag
		{
            get { return _statusFlag; }
			set
			{
                var oldValue = _statusFlag;
                _statusFlag = value;
                // StatusFlag is an unconstrained int? here. Equality is numeric, so 1 after 1
                // raises nothing, while 1 after 0 or after null raises both notifications.
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
				}
			}
		}
        /// <summary>
        /// 创建用户
        /// </summary>
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
            get { return _createUser; }
			set
			{
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
		}
        /// <summary>
        /// 创建时间
        /// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
            get { return _createTime; }
			set
			{
                var oldValue = _createTime;
                _createTime = value;
                // Two DateTime values with the same ticks count as equal even when their Kind
                // differs. Such an assignment replaces the stored value silently.
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}
        /// <summary>
        /// 删除用户
        /// </summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
            get { return _deleteUser; }
			set
			{
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
			}
		}
        /// <summary>
        /// 删除时间
        /// </summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
            get { return _deleteTime; }
			set
			{
                var oldValue = _deleteTime;
                // A DeleteTime can be set without a DeleteUser, and vice versa. This class does
                // not tie the two together.
                _deleteTime = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
			}
		}
		#endregion
	}
}
