/*
 * Sys_PrintConfigInfo holds one row of the Sys_PrintConfigInfo table, keyed on ID and sorted by ID
 * descending by default, with five properties over private fields. Each setter keeps the prior
 * value and stores the new one. When the assigned value is null or unequal, it calls
 * OnPropertyChanged and, except for ID, OnMappingPropertyChanged. AppKey goes through SubStr(50)
 * and TextVlaue through SubStr(100) before storage, while the bool and date fields are stored as
 * given.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 打印机设置表
	/// </summary>
	[Serializable]
    [TableMapping(Name = "Sys_PrintConfigInfo", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
	public class Sys_PrintConfigInfo: BaseEntity
	{
		
        #region Model

        private int? _iD;
        private string _appKey;
        private string _textVlaue;
        /// <summary>
        /// Three states: null, true or false.
        /// </summary>
        private bool? _isInvalid;
        private DateTime? _createTime;
        /// <summary>
        /// 打印机编号
        /// </summary>
        [ColumnMapping(Name="ID", AutoIncrement = true)]
        public int? ID
        {
            set
            {
                var oldValue = _iD;
                // Stored as given; this setter raises only OnPropertyChanged, never
                // OnMappingPropertyChanged.
                _iD = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("ID", oldValue, _iD );
                }
            }
            get
                                                                                                               { return _iD; }
        }
        /// <summary>
        /// 打印机编号
        /// </summary>
        [ColumnMapping(Name="AppKey")]
        public string AppKey
        {
            set
            {
                var oldValue = _appKey;
                // AppKey is stored as the SubStr(50) result, and that result is what the events
                // report.
                _appKey = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("AppKey", oldValue, _appKey );
                    this.OnMappingPropertyChanged("AppKey", oldValue, _appKey );
                }
            }
            get
                                                                                                               { return _appKey; }
        }
        /// <summary>
        /// 打印机名称
        /// </summary>
        [ColumnMapping(Name="TextVlaue")]
        public string TextVlaue
        {
            set
            {
                var oldValue = _textVlaue;
                // TextVlaue is cut with SubStr(100), twice the limit used for AppKey.
                _textVlaue = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TextVlaue", oldValue, _textVlaue );
                    this.OnMappingPropertyChanged("TextVlaue", oldValue, _textVlaue );
                }
            }
            get
                                                                                                               { return _textVlaue; }
        }
        /// <summary>
        /// 是否禁用
        /// </summary>
        [ColumnMapping(Name="IsInvalid")]
        public bool? IsInvalid
        {
            set
            {
                var oldValue = _isInvalid;
                _isInvalid = value;
                // Assigning false over null reports a change because Equals against a null box
                // returns false; null over null also reports.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IsInvalid", oldValue, _isInvalid );
                    this.OnMappingPropertyChanged("IsInvalid", oldValue, _isInvalid );
                }
            }
            get
                                                                                                               { return _isInvalid; }
        }
        /// <summary>
        /// CreateTime has no summary but maps to the CreateTime column and is stored as given.
        /// </summary>
        [ColumnMapping(Name="CreateTime")]
        public DateTime? CreateTime
        {
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // DateTime comparison is by ticks, so only a different instant or a null
                // assignment raises the events.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, _createTime );
                    this.OnMappingPropertyChanged("CreateTime", oldValue, _createTime );
                }
            }
            get
                                                                                                               { return _createTime; }
        }
        #endregion
		
	}
}
