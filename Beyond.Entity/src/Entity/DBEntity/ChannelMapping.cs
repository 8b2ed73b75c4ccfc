/*
 * Holds one row of the ChannelMapping table, linking a SRCChannelname to a TRChannelname and
 * TRProduct, with CHMID as the auto-increment key named in the class attribute. Each setter
 * captures the old value, assigns the new one (text through SubStr(200)) and reports both to the
 * BaseEntity change methods. CHMID reports only through OnPropertyChanged.
 */
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 渠道(请不要直接修改表，使用代码生成器生成)
	/// </summary>
	[global::System.Serializable]
	[global::Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name="ChannelMapping", PrimaryKey="CHMID", DefaultOrderBy=" CHMID Desc")]
	public class ChannelMapping : global::Hqew.DMSFrame.Entity.BaseEntity
	{
		#region Model

		private int? _cHMID;
		private string _sRCChannelname;
		private string _tRChannelname;
		private string _tRProduct;

        /// <summary>
		/// 主键
        /// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="CHMID",AutoIncrement=true)]
		public int? CHMID
        {
            get { return _cHMID; }
            set
            {
                // The assignment happens before the notification, so handlers reading CHMID
                // already see the new key while oldValue carries the previous one.
                var oldValue = _cHMID;
				_cHMID = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("CHMID",oldValue, _cHMID);
                }
            }
        }
		/// <summary>
		/// 临时名称
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="SRCChannelname")]
		public string SRCChannelname
        {
            get { return _sRCChannelname; }
            set
            {
                var oldValue = _sRCChannelname;
				// All three text columns share the 200 limit. Because the change test uses the raw
				// value, clearing the name with null raises both events each time, including null
				// over null.
				_sRCChannelname = value.SubStr(200);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("SRCChannelname",oldValue, _sRCChannelname);
					OnMappingPropertyChanged("SRCChannelname",oldValue, _sRCChannelname);
                }
            }
        }
		/// <summary>
		/// 品类名称
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TRChannelname")]
		public string TRChannelname
        {
            get { return _tRChannelname; }
            set
            {
                var oldValue = _tRChannelname;
				_tRChannelname = value.SubStr(200);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("TRChannelname",oldValue, _tRChannelname);
					OnMappingPropertyChanged("TRChannelname",oldValue, _tRChannelname);
                }
            }
        }
		/// <summary>
		/// 品类ID
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TRProduct")]
		public string TRProduct
        {
            get { return _tRProduct; }
            set
            {
                var oldValue = _tRProduct;
				// TRProduct is mapped as a string column, so a product id is stored as text and
				// compared with string Equals, which is ordinal and case-sensitive.
				_tRProduct = value.SubStr(200);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("TRProduct",oldValue, _tRProduct);
					OnMappingPropertyChanged("TRProduct",oldValue, _tRProduct);
                }
            }
        }
		#endregion Model
	}
}
