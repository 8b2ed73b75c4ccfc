/*
 * Models one DS_TemplateDataMapping row that pairs a TemplateId and a DictionaryLibId with a
 * TemplateKey string, plus creation and deletion stamps. Every setter stores the new value,
 * passing TemplateKey through SubStr(50). It then raises OnPropertyChanged, followed by
 * OnMappingPropertyChanged for every column but Id, when the value is null or unequal to the old
 * one. Deletion is only recorded in the DeleteTime and DeleteUser columns.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    ///<summary>
    ///DS_TemplateDataMapping
    ///</summary>
    [Serializable]
    [TableMapping(Name = "DS_TemplateDataMapping", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class DS_TemplateDataMapping : BaseEntity
    {
        /// <summary>
        /// All fields start null, so a new mapping has neither TemplateId nor DictionaryLibId until
        /// both are set.
        /// </summary>
        private int? _id;
        private int? _templateId;
        private int? _dictionaryLibId;
        private string _templateKey;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _deleteTime;
        private int? _deleteUser;

        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id;}
            set
            {
                var oldValue = _id;
                _id = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    // Id, the AutoIncrement primary key, raises only OnPropertyChanged, never
                    // OnMappingPropertyChanged.
                    this.OnPropertyChanged("Id", oldValue, _id);
                }
            }
        }

        ///<summary>
        ///模板Id
        ///</summary>
        [ColumnMapping(Name = "TemplateId")]
        public int? TemplateId
        {
            get { return _templateId;}
            set
            {
                var oldValue = _templateId;
                // TemplateId is stored as given. For example, 3 over 3 is silent, while 4 over 3
                // raises both events with 3 and 4.
                _templateId = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TemplateId", oldValue, _templateId);
                    this.OnMappingPropertyChanged("TemplateId", oldValue, _templateId);
                }
            }
        }

        ///<summary>
        ///词库Id
        ///</summary>
        [ColumnMapping(Name = "DictionaryLibId")]
        public int? DictionaryLibId
        {
            get { return _dictionaryLibId;}
            set
            {
                var oldValue = _dictionaryLibId;
                // DictionaryLibId is a plain integer. Nothing in this class checks it against any
                // DS_DictionaryLib row.
                _dictionaryLibId = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("DictionaryLibId", oldValue, _dictionaryLibId);
                    this.OnMappingPropertyChanged("DictionaryLibId", oldValue, _dictionaryLibId);
                }
            }
        }

        ///<summary>
        ///模板Key
        ///</summary>
        [ColumnMapping(Name = "TemplateKey")]
        public string TemplateKey
        {
            get { return _templateKey;}
            set
            {
                var oldValue = _templateKey;
                // TemplateKey is stored as the result of SubStr(50), not necessarily the raw
                // input.
                _templateKey = value.SubStr(50);
                // The raw input is compared with the stored old value using ordinal equality. A
                // null assignment fires both events even when the key was already null.
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TemplateKey", oldValue, _templateKey);
                    this.OnMappingPropertyChanged("TemplateKey", oldValue, _templateKey);
                }
            }
        }

        ///<summary>
        ///创建时间
        ///</summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime;}
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // Because DateTime equality compares ticks only, the same instant with a different
                // Kind raises no event.
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("CreateTime", oldValue, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        ///<summary>
        ///创建人
        ///</summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser;}
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                // CreateUser is assigned by callers. No setter here fills it from another column.
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("CreateUser", oldValue, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

        ///<summary>
        ///删除时间
        ///</summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime;}
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                // Setting DeleteTime leaves DeleteUser unchanged. Callers must set both to record
                // a deletion fully.
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }

        ///<summary>
        ///删除人
        ///</summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser;}
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                // A null DeleteUser always raises both events, and setting the same non-null ID
                // again raises none.
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }

    }
}
