/*
 * Maps one row of the Mem_IntegralRules table, keyed by the auto-increment RuleID, to an object
 * that reports every property assignment to BaseEntity. Each setter writes a nullable backing
 * field. When the new value is null or differs from the old one, it calls OnPropertyChanged and,
 * for every column except RuleID, OnMappingPropertyChanged with the column name and the old and
 * new stored values. String columns go through SubStr first, with a length of 20 for RuleName, 10
 * for RuleType and 200 for Remark. AddFlag and Score are stored exactly as given, with no range
 * check.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Mem_IntegralRules:实体类
	/// </summary>
	[Serializable]
    [TableMapping(Name = "Mem_IntegralRules", PrimaryKey = "RuleID", DefaultOrderBy = " RuleID Desc")]
	public class Mem_IntegralRules : BaseEntity
	{
		#region Model
		/// <summary>
		/// Every backing field is nullable, so an unassigned column reads back as null rather than
		/// false or 0.
		/// </summary>
		private int? _ruleID;
		private string _ruleName;
		private short? _ruleObject;
		private string _ruleType;
		private bool? _addFlag;
		private int? _score;
		private string _remark;
		private short? _statusFlag;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private DateTime? _deleteTime;
		private int? _deleteUser;
        [ColumnMapping(Name = "RuleID", AutoIncrement = true)]
		public int? RuleID
		{
            // The key raises only OnPropertyChanged, not OnMappingPropertyChanged. With an old
            // value of 12, assigning 12 raises nothing. With an old value of null, assigning 12
            // raises because 12.Equals(null) is false. Assigning null always raises.
            set
            {
                var oldValue = this._ruleID;
                this._ruleID = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("RuleID", oldValue, this._ruleID);
                }
            }
            get
            {
                return this._ruleID;
            }
		}

        [ColumnMapping(Name = "RuleName")]
        public string RuleName
        {
            set
            {
                var oldValue = this._ruleName;
                // The field holds the SubStr(20) result while the test below compares the raw
                // input, so input that SubStr alters notifies on every reassignment.
                this._ruleName = value.SubStr(20);
                // Null input always notifies. String equality is case-sensitive, and the || keeps
                // Equals from being called on a null value.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("RuleName", oldValue, this._ruleName);
                    this.OnMappingPropertyChanged("RuleName", oldValue, this._ruleName);
                }
            }
            get
            {
                return this._ruleName;
            }
        }

        [ColumnMapping(Name = "RuleObject")]
        public short? RuleObject
        {
            set
            {
                var oldValue = this._ruleObject;
                this._ruleObject = value;
                // The cast from short? to int? only serves the null check, which is equivalent to
                // !value.HasValue; a nonnull value equal to the stored one stays silent.
                if ((int?)value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("RuleObject", oldValue, this._ruleObject);
                    this.OnMappingPropertyChanged("RuleObject", oldValue, this._ruleObject);
                }
            }
            get
            {
                return this._ruleObject;
            }
        }

        [ColumnMapping(Name = "RuleType")]
        public string RuleType
        {
            set
            {
                var oldValue = this._ruleType;
                // RuleType has the smallest string length in this class, 10.
                this._ruleType = value.SubStr(10);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("RuleType", oldValue, this._ruleType);
                    this.OnMappingPropertyChanged("RuleType", oldValue, this._ruleType);
                }
            }
            get
            {
                return this._ruleType;
            }
        }

        [ColumnMapping(Name = "AddFlag")]
        public bool? AddFlag
        {
            set
            {
                var oldValue = this._addFlag;
                // Switching AddFlag from true to false fires both hooks, false over false is
                // silent, and null fires even when the field is already null.
                this._addFlag = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("AddFlag", oldValue, this._addFlag);
                    this.OnMappingPropertyChanged("AddFlag", oldValue, this._addFlag);
                }
            }
            get
            {
                return this._addFlag;
            }
        }

        [ColumnMapping(Name = "Score")]
        public int? Score
        {
            set
            {
                var oldValue = this._score;
                // Score has no sign or range check: zero and negative values are stored and
                // reported like any other number.
                this._score = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Score", oldValue, this._score);
                    this.OnMappingPropertyChanged("Score", oldValue, this._score);
                }
            }
            get
            {
                return this._score;
            }
        }

        [ColumnMapping(Name = "Remark")]
        public string Remark
        {
            set
            {
                var oldValue = this._remark;
                // Remark allows the longest string in this class, a length of 200 passed to
                // SubStr.
                this._remark = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Remark", oldValue, this._remark);
                    this.OnMappingPropertyChanged("Remark", oldValue, this._remark);
                }
            }
            get
            {
                return this._remark;
            }
        }

        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            set
            {
                var oldValue = this._statusFlag;
                this._statusFlag = value;
                // StatusFlag uses the same short?-to-int? null test as RuleObject.
                if ((int?)value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("StatusFlag", oldValue, this._statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", oldValue, this._statusFlag);
                }
            }
            get
            {
                return this._statusFlag;
            }
        }

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            set
            {
                var oldValue = this._createTime;
                this._createTime = value;
                // Equal DateTime values, compared by ticks, suppress the notification; any
                // difference or a null assignment fires it.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
            }
            get
            {
                return this._createTime;
            }
        }

        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            set
            {
                var oldValue = this._createUser;
                this._createUser = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser", oldValue, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
                }
            }
            get
            {
                return this._createUser;
            }
        }

        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            set
            {
                var oldValue = this._updateTime;
                this._updateTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
                }
            }
            get
            {
                return this._updateTime;
            }
        }

        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            set
            {
                var oldValue = this._updateUser;
                this._updateUser = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateUser", oldValue, this._updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser);
                }
            }
            get
            {
                return this._updateUser;
            }
        }

        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            set
            {
                var oldValue = this._deleteTime;
                this._deleteTime = value;
                // Clearing DeleteTime or DeleteUser to null always notifies, even when the field
                // was already null.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                }
            }
            get
            {
                return this._deleteTime;
            }
        }

        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            set
            {
                var oldValue = this._deleteUser;
                this._deleteUser = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                }
            }
            get
            {
                return this._deleteUser;
            }
        }
		#endregion
    }
}
