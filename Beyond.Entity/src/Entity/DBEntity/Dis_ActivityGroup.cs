/*
 * Maps one row of table Dis_ActivityGroup to an object with code, name, memo, an integer status
 * flag and create/delete audit columns. Each setter first stores the new value. It then calls the
 * change notifications inherited from BaseEntity when the value is null or differs from the
 * previous one. The three string setters pass the input through SubStr with a per-column limit, so
 * the stored text can differ from what the caller assigned. Callers can assign properties in any
 * order; none depends on another.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Serializable lets runtime serialization include the private backing fields. TableMapping
	/// binds the class to table Dis_ActivityGroup with key column Id and the default ordering text
	/// " Id Desc", leading space included.
	/// </summary>
	[Serializable]
	[TableMapping(Name = "Dis_ActivityGroup", PrimaryKey = "Id",  DefaultOrderBy = " Id Desc")]
	public class Dis_ActivityGroup : BaseEntity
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
		/// Id is flagged auto-increment. Its setter raises only OnPropertyChanged, while every
		/// other property in this class also raises OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "Id", AutoIncrement = true)]
		public int? Id
		{
            get { return _id; }
			set
			{
                var oldValue = _id;
                _id = value;
                // Assigning null always notifies, even when Id was already null, because the null
                // test wins before Equals runs. A non-null value notifies only when it differs: 5
                // after null notifies, 5 after 5 does not.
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
                // SubStr(50) comes from the framework's string extensions. The getter and both
                // notifications see its result, not the raw input.
                _code = value.SubStr(50);
                // The incoming value, not the SubStr result, is compared with the old stored
                // value. If SubStr changed the string, assigning that same input again still
                // counts as a change. Testing null first keeps value.Equals from being called on a
                // null string.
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
                // Memo uses a limit of 500 instead of 50, with the same raw-input comparison as
                // Code and Name.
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
                // StatusFlag is an int? here, and no range check is applied. Any integer is
                // stored, and repeating the same number raises nothing the second time.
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
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different DateTimeKind stores the new value but raises no notification.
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
                // DeleteTime is set independently of DeleteUser. Neither setter touches the other,
                // and each reports only its own column.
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
