/*
 * Holds one row of the CategeoryMapping table, pairing an IG_ID and IG_NAME with a TR_CategeoryID
 * and TR_CategeoryName, as a BaseEntity whose table, key and default descending key order come
 * from the class attribute. Every property wraps a private field. Its setter keeps the old value,
 * stores the new one (strings pass through SubStr with the column's limit), then reports the old
 * and new values to the BaseEntity change methods. Only the auto-increment key skips
 * OnMappingPropertyChanged; the four text columns call it after OnPropertyChanged.
 */
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 品类(请不要直接修改表，使用代码生成器生成)
	/// </summary>
	[global::System.Serializable]
	[global::Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name="CategeoryMapping", PrimaryKey="Catemapping_ID", DefaultOrderBy=" Catemapping_ID Desc")]
	public class CategeoryMapping : global::Hqew.DMSFrame.Entity.BaseEntity
	{
		#region Model

		/// <summary>
		/// These fields are read and written only through the properties below, so setting one
		/// directly would raise no change notification.
		/// </summary>
		private int? _catemapping_ID;
		private string _iG_ID;
		private string _iG_NAME;
		private string _tR_CategeoryID;
		private string _tR_CategeoryName;

        /// <summary>
		/// 自增ID
        /// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Catemapping_ID",AutoIncrement=true)]
		public int? Catemapping_ID
        {
            get { return _catemapping_ID; }
            set
            {
                var oldValue = _catemapping_ID;
				_catemapping_ID = value;
                // The test is true when value is null, even if the key was already null, or when
                // it differs from the captured old value. Assigning 7 over 7 raises nothing, while
                // 7 over null raises the event.
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("Catemapping_ID",oldValue, _catemapping_ID);
                }
            }
        }
		/// <summary>
		/// 临时ID 品类id
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="IG_ID")]
		public string IG_ID
        {
            get { return _iG_ID; }
            set
            {
                var oldValue = _iG_ID;
				// The field gets value.SubStr(20), but the test below compares the incoming value,
				// not the stored result, with the old field. Whenever SubStr alters the text,
				// assigning the same input again still counts as a change.
				_iG_ID = value.SubStr(20);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("IG_ID",oldValue, _iG_ID);
					OnMappingPropertyChanged("IG_ID",oldValue, _iG_ID);
                }
            }
        }
		/// <summary>
		/// 临时名称
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="IG_NAME")]
		public string IG_NAME
        {
            get { return _iG_NAME; }
            set
            {
                var oldValue = _iG_NAME;
				_iG_NAME = value.SubStr(500);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("IG_NAME",oldValue, _iG_NAME);
					OnMappingPropertyChanged("IG_NAME",oldValue, _iG_NAME);
                }
            }
        }
		/// <summary>
		/// 启航品类
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TR_CategeoryID")]
		public string TR_CategeoryID
        {
            get { return _tR_CategeoryID; }
            set
            {
                var oldValue = _tR_CategeoryID;
				_tR_CategeoryID = value.SubStr(20);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("TR_CategeoryID",oldValue, _tR_CategeoryID);
					OnMappingPropertyChanged("TR_CategeoryID",oldValue, _tR_CategeoryID);
                }
            }
        }
		/// <summary>
		/// 启航品类名臣
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TR_CategeoryName")]
		public string TR_CategeoryName
        {
            get { return _tR_CategeoryName; }
            set
            {
                var oldValue = _tR_CategeoryName;
				_tR_CategeoryName = value.SubStr(500);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("TR_CategeoryName",oldValue, _tR_CategeoryName);
					OnMappingPropertyChanged("TR_CategeoryName",oldValue, _tR_CategeoryName);
                }
            }
        }
		#endregion Model
	}
}
