/*
 * Holds one row of the Tst_SPCode table as a serializable entity whose mapping attributes name the
 * table, the primary key SPID and a default descending order by SPID. Each property setter stores
 * the new value first and then, when the value is null or differs from the old one, reports the
 * change through the inherited BaseEntity notification methods with the property name, old value
 * and new value.
 */
#region namespace

using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

#endregion
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Tst_SPCode Entity
	/// </summary>
	[Serializable]
	[TableMapping(Name="Tst_SPCode", PrimaryKey="SPID",DefaultOrderBy=@" SPID Desc")]
	public class Tst_SPCode:BaseEntity
	{

		#region Private Members

		/// <summary>
		/// Backing fields are nullable, so a new instance starts with every column null until set.
		/// </summary>
		private int? _sPID;
		private string _sPCode;
		private bool? _isReceive;
		private DateTime? _receiveTime;
		private DateTime? _createTime;
		private int? _createUser;

		#endregion

		#region Public Attributes

		/// <summary>
		/// Marked AutoIncrement in its mapping, and unlike the other properties its setter raises
		/// only OnPropertyChanged, not OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="SPID",AutoIncrement=true)]
		public int? SPID
		{
			get{ return _sPID; }
			set
			{
                object oldValue = _sPID;
				_sPID = value;
				// The comparison uses Nullable Equals against the boxed old value: setting 5 over
				// 5 raises nothing, 5 over null raises a change, and null over null still raises
				// one because the null test comes first.
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("SPID", oldValue, _sPID);
				}
			}
		}

		[ColumnMapping(Name="SPCode")]
		public string SPCode
		{
			get { return _sPCode; }
			set
			{
                var oldValue = _sPCode;
			    // The stored value is the result of CommonExt.SubStr with 20, but the change test
			    // below compares the raw input, not the stored result, against the old stored
			    // value.
			    _sPCode = CommonExt.SubStr(value, 20);
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("SPCode", oldValue, _sPCode);  OnMappingPropertyChanged("SPCode", oldValue, _sPCode);
				}
			}
		}

		[ColumnMapping(Name="IsReceive")]
		public bool? IsReceive
		{
			get{ return _isReceive; }
			set
			{
                object oldValue = _isReceive;
				_isReceive = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("IsReceive", oldValue, _isReceive);  OnMappingPropertyChanged("IsReceive", oldValue, _isReceive);
				}
			}
		}

		[ColumnMapping(Name="ReceiveTime")]
		public DateTime? ReceiveTime
		{
			get{ return _receiveTime; }
			set
			{
                object oldValue = _receiveTime;
				_receiveTime = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("ReceiveTime", oldValue, _receiveTime);  OnMappingPropertyChanged("ReceiveTime", oldValue, _receiveTime);
				}
			}
		}

		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get{ return _createTime; }
			set
			{
                object oldValue = _createTime;
				_createTime = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);  OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}

		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get{ return _createUser; }
			set
			{
                object oldValue = _createUser;
				_createUser = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);  OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
		}

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Tst_SPCode"/> class.
        /// </summary>
        public Tst_SPCode()
        {
        }

        #endregion
    }
}
