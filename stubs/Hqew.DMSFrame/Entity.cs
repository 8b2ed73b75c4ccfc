// Stand-in for the Hqew.DMSFrame ORM, written from its callers: the entity base with change
// tracking, the paging and stored-procedure parameter bases, and the paged result.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Hqew.DMSFrame.Entity
{
    /// <summary>Marks a class the ORM can read and write.</summary>
    public interface IEntity
    {
    }

    /// <summary>
    /// Base of every mapped class. Setters report changes: OnPropertyChanged raises PropertyChanged,
    /// OnMappingPropertyChanged records the key (property or column name) so that Add/Edit write
    /// exactly the columns that were set. A loaded entity has every column recorded.
    /// </summary>
    [Serializable]
    public class BaseEntity : IEntity, INotifyPropertyChanged
    {
        private HashSet<string> _mappingChanged = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public BaseEntity()
        {
        }

        protected void OnPropertyChanged(string name, object oldValue, object newValue)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        protected void OnMappingPropertyChanged(string name, object oldValue, object newValue)
        {
            if (_mappingChanged == null) _mappingChanged = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            _mappingChanged.Add(name);
        }

        /// <summary>Keys reported through OnMappingPropertyChanged, in no order.</summary>
        internal ICollection<string> MappingChanged
        {
            get { return _mappingChanged ?? (_mappingChanged = new HashSet<string>(StringComparer.OrdinalIgnoreCase)); }
        }
    }

    /// <summary>Base of query parameter classes that carry paging.</summary>
    [Serializable]
    public class PagingEntity : BaseEntity
    {
        public int PageSize { get; set; }
        public int PageIndex { get; set; }
        public int TotalCount { get; set; }
    }

    /// <summary>Base of stored-procedure parameter classes; the changed keys become the parameters.</summary>
    [Serializable]
    public class SPEntity : BaseEntity
    {
    }

    /// <summary>Base of stored-procedure parameter classes that page.</summary>
    [Serializable]
    public class SPPagingEntity : PagingEntity
    {
    }

    /// <summary>One page of rows and the count of all matching rows.</summary>
    [Serializable]
    public class ConditionResult<T>
    {
        public ConditionResult()
        {
            ResultList = new List<T>();
        }

        public List<T> ResultList { get; set; }
        public int TotalCount { get; set; }
    }

    public static class EC
    {
        /// <summary>What an order log row relates to.</summary>
        public enum OrderType : short
        {
            运输订单 = 1,
            运输转运订单 = 2
        }
    }
}
