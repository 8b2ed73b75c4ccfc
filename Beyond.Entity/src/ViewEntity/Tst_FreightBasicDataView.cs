/*
 * Carries one freight data entry: from and to areas by name and ID, a FreightDataKey and
 * FreightDataValue pair with a weight unit and currency code, a logistics ID, creation time,
 * delete flag and an ID path. All members are plain properties over private fields with no
 * computation. The class derives from BaseEntity and is tagged with a mapping name equal to its
 * class name.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    [Serializable]
    [TableMapping(Name = "Tst_FreightBasicDataView")]
    public class Tst_FreightBasicDataView : BaseEntity
    {
        
        string _From;
        /// <summary>
        /// FromArea
        /// </summary>
        public string FromArea
        {
            get { return _From; }
            set { this._From = value; }
        }
        /// <summary>
        /// The property is spelled toArea with a lowercase t, unlike FromArea. C# names are
        /// case-sensitive, so any code or reflection lookup must use toArea exactly.
        /// </summary>
        string _To;
        /// <summary>
        /// ToArea
        /// </summary>
        public string toArea
        {
            get { return _To; }
            set { this._To = value; }
        }
 
        /// <summary>
        /// FreightDataKey is decimal? rather than an integer type, so it can hold a fractional
        /// value such as 0.5 alongside FreightDataValue.
        /// </summary>
        decimal? _FreightDataKey;
        /// <summary>
        /// FreightDataKey
        /// </summary>
        public decimal? FreightDataKey
        {
            get { return _FreightDataKey; }
            set { this._FreightDataKey = value; }
        }
        /// <summary>
        /// WeightUnit and CurrencyEnum are plain int? codes. No enum type constrains them here, so
        /// any integer, or null, can be stored.
        /// </summary>
        int? _WeightUnit;
        /// <summary>
        /// WeightUnit
        /// </summary>
        public int? WeightUnit
        {
            get { return _WeightUnit; }
            set { this._WeightUnit = value; }
        }
        decimal? _FreightDataValue;
        /// <summary>
        /// FreightDataValue
        /// </summary>
        public decimal? FreightDataValue
        {
            get { return _FreightDataValue; }
            set { this._FreightDataValue = value; }
        }
        int? _CurrencyEnum;
        /// <summary>
        /// CurrencyEnum
        /// </summary>
        public int? CurrencyEnum
        {
            get { return _CurrencyEnum; }
            set { this._CurrencyEnum = value; }
        }
        int? _LogisticsID;
        /// <summary>
        /// LogisticsID
        /// </summary>
        public int? LogisticsID
        {
            get { return _LogisticsID; }
            set { this._LogisticsID = value; }
        }
        DateTime? _CreateTime;
        /// <summary>
        /// CreateTime
        /// </summary>
        public DateTime? CreateTime
        {
            get { return _CreateTime; }
            set { this._CreateTime = value; }
        }
        long? _FreightDataID;
        /// <summary>
        /// FreightDataID
        /// </summary>
        public long? FreightDataID
        {
            get { return _FreightDataID; }
            set { this._FreightDataID = value; }
        }
        int? _ToAreaID;
        /// <summary>
        /// ToAreaID
        /// </summary>
        public int? ToAreaID
        {
            get { return _ToAreaID; }
            set { this._ToAreaID = value; }
        }
        int? _FromAreaID;
        /// <summary>
        /// FromAreaID
        /// </summary>
        public int? FromAreaID
        {
            get { return _FromAreaID; }
            set { this._FromAreaID = value; }
        }
        /// <summary>
        /// DeleteFlag is bool?, giving three states: true, false, and null when no value was set.
        /// </summary>
        bool? _DeleteFlag;
        /// <summary>
        /// DeleteFlag
        /// </summary>
        public bool? DeleteFlag
        {
            get { return _DeleteFlag; }
            set { this._DeleteFlag = value; }
        }
        string _IDPath;
        /// <summary>
        /// IDPath
        /// </summary>
        public string IDPath
        {
            get { return _IDPath; }
            set { this._IDPath = value; }
        }
    }
}
