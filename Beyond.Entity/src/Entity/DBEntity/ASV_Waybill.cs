/*
 * Maps one row of ASV_Waybill onto a serializable BaseEntity whose primary key is the string
 * column TO_Code, ordered by TO_Code descending by default. Each setter writes its backing field
 * first. It then calls OnPropertyChanged and OnMappingPropertyChanged with the old and new values,
 * unless the new value is non-null and equal to the old. String columns pass through SubStr with a
 * limit of 20 or 50, and the rest are nullable ints or a DateTime.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// ASV_Waybill 运单
    /// </summary>
    [TableMapping(Name = "ASV_Waybill", PrimaryKey = "TO_Code", DefaultOrderBy = " TO_Code Desc")]
    [Serializable()]
    public class ASV_Waybill : BaseEntity
    {
        
		#region 字段定义
		
		/// <summary>
		/// The key field is the string TO_Code, not a numeric id, so the key column is one of the
		/// SubStr-limited values.
		/// </summary>
		private string _tO_Code ;
		private string _wB_ServerHawb ;
		private int? _wBS_ID ;
		private string _wB_StoredCode ;
		private DateTime? _wb_CreateTime ;
		private int? _tF_ID ;
		private int? _sC_ID ;
		
		#endregion
		
		#region  属性定义
		[ColumnMapping(Name = "TO_Code")]
        public string TO_Code
        {
             get {return _tO_Code;}
             set
             {
                 string ov = _tO_Code;
				// The key is limited to 20 through SubStr, and the equality test compares the raw
				// input with the old stored value rather than the limited result.
				_tO_Code = value.SubStr(20);
                 // Setting the key to null always notifies, even when it was already null, because
                 // only a non-null value equal to the old one is skipped.
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TO_Code", ov, _tO_Code);
					 OnMappingPropertyChanged("TO_Code", ov, _tO_Code);
                 }
             }
         }
		[ColumnMapping(Name = "WB_ServerHawb")]
        public string WB_ServerHawb
        {
             get {return _wB_ServerHawb;}
             set
             {
                 string ov = _wB_ServerHawb;
				_wB_ServerHawb = value.SubStr(20);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("WB_ServerHawb", ov, _wB_ServerHawb);
					 OnMappingPropertyChanged("WB_ServerHawb", ov, _wB_ServerHawb);
                 }
             }
         }
		[ColumnMapping(Name = "WBS_ID")]
        public int? WBS_ID
        {
             get {return _wBS_ID;}
             set
             {
                 int? ov = _wBS_ID;
                 _wBS_ID = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("WBS_ID", ov, _wBS_ID);
					 OnMappingPropertyChanged("WBS_ID", ov, _wBS_ID);
                 }
             }
         }
		[ColumnMapping(Name = "WB_StoredCode")]
        public string WB_StoredCode
        {
             get {return _wB_StoredCode;}
             set
             {
                 string ov = _wB_StoredCode;
				// WB_StoredCode allows 50, while the other two string columns allow 20.
				_wB_StoredCode = value.SubStr(50);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("WB_StoredCode", ov, _wB_StoredCode);
					 OnMappingPropertyChanged("WB_StoredCode", ov, _wB_StoredCode);
                 }
             }
         }
		/// <summary>
		/// The column name, the property and the name passed to both notifications are all spelled
		/// Wb_CreateTime; changing one string without the others would report a different name than
		/// the mapped column.
		/// </summary>
		[ColumnMapping(Name = "Wb_CreateTime")]
        public DateTime? Wb_CreateTime
        {
             get {return _wb_CreateTime;}
             set
             {
                 DateTime? ov = _wb_CreateTime;
                 _wb_CreateTime = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("Wb_CreateTime", ov, _wb_CreateTime);
					 OnMappingPropertyChanged("Wb_CreateTime", ov, _wb_CreateTime);
                 }
             }
         }
		[ColumnMapping(Name = "TF_ID")]
        public int? TF_ID
        {
             get {return _tF_ID;}
             set
             {
                 int? ov = _tF_ID;
                 _tF_ID = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TF_ID", ov, _tF_ID);
					 OnMappingPropertyChanged("TF_ID", ov, _tF_ID);
                 }
             }
         }
		[ColumnMapping(Name = "SC_ID")]
        public int? SC_ID
        {
             get {return _sC_ID;}
             set
             {
                 // For int?, 3 over 3 notifies nothing, while null over 3 notifies both handlers
                 // with (3, null).
                 int? ov = _sC_ID;
                 _sC_ID = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("SC_ID", ov, _sC_ID);
					 OnMappingPropertyChanged("SC_ID", ov, _sC_ID);
                 }
             }
         }
		#endregion
    } 
}
