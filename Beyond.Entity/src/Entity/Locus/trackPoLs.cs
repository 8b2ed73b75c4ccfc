/*
 * Holds one tracking record as string properties. Each is a plain get and set over a private
 * field, with no conversion, checking or change events, so every value, dates included, stays as
 * the text given. Several lowercase names with underscores, such as tbs_referenceno and ctm_id,
 * are the same names trackLocus uses for its fields.
 */
namespace Beyond.Entity.Locus
{
    /// <summary>
    /// 单号轨迹
    /// </summary>
    public class trackPoLs
    {
        /// <summary>
        /// Backing fields start as null, so a getter returns null until its setter has run.
        /// </summary>
        private string _tbsReferenceNo;//获取订单号
        private string _ctmId;//获取订单客户ID
        private string _trkCreatePerson;//轨迹操作人
        private string _tkCode;//轨迹状态代码
        /// <summary>
        /// The occurrence time is kept as a string, so ordering records by it sorts text rather
        /// than instants unless callers parse it first.
        /// </summary>
        private string _trkOccurDate;//轨迹发生时间
        private string _mstCode;//轨迹服务代码
        private string _trkServiceDescription;//轨迹服务描述
        private string _serveHawbCode;//轨迹服务三段码
        private string _trkSignatory;//配送公司签收人
        private string _system;//系统姓名
        private string _spTkCode;//派件员手持设备上传使用，谁派件传派件员工编号
        private string _trkAreaDescription;//轨迹地址描述
        private string _fpxTrackNo;
        private string _clearanceType;//清关 编码  货交
        private string _spTrackCountry;//派件员所属国家
        private string _spTrackProvince;//派件员所属州省
        private string _spTrackCity;//派件员所属城市
        /// <summary>
        /// 获取订单号
        /// </summary>
        public string tbs_referenceno
        {
            get
            {
                return this._tbsReferenceNo;
            }
            set
            {
                this._tbsReferenceNo = value;
            }
        }
        /// <summary>
        /// 获取订单客户ID
        /// </summary>
        public string ctm_id
        {
            get
            {
                return this._ctmId;
            }
            set
            {
                this._ctmId = value;
            }
        }
        /// <summary>
        /// 轨迹操作人
        /// </summary>
        public string trk_createperson
        {
            get
            {
                return this._trkCreatePerson;
            }
            set
            {
                this._trkCreatePerson = value;
            }
        }
        /// <summary>
        /// 获取轨迹状态代码
        /// </summary>
        public string tk_code
        {
            get
            {
                return this._tkCode;
            }
            set
            {
                this._tkCode = value;
            }
        }
        /// <summary>
        /// 获取轨迹发生时间
        /// </summary>
        public string trk_occurdate
        {
            // The setter accepts any text without checking a date format, so null or an empty
            // string is stored as is.
            get
            {
                return this._trkOccurDate;
            }
            set
            {
                this._trkOccurDate = value;
            }
        }
        /// <summary>
        /// 获取轨迹服务代码
        /// </summary>
        public string mst_code
        {
            get
            {
                return this._mstCode;
            }
            set
            {
                this._mstCode = value;
            }
        }
        /// <summary>
        /// 获取轨迹服务描述
        /// </summary>
        public string trk_servicedescription
        {
            get
            {
                return this._trkServiceDescription;
            }
            set
            {
                this._trkServiceDescription = value;
            }
        }
        /// <summary>
        /// 获取轨迹服务三段码
        /// </summary>
        public string serveHawbCode
        {
            get
            {
                return this._serveHawbCode;
            }
            set
            {
                this._serveHawbCode = value;
            }
        }
        /// <summary>
        /// Reads and writes _trkSignatory with no processing; null is allowed.
        /// </summary>
        public string trk_signatory
        {
            get
            {
                return this._trkSignatory;
            }
            set
            {
                this._trkSignatory = value;
            }
        }
        /// <summary>
        /// The property is the lowercase word system, which does not clash with the System
        /// namespace because C# is case-sensitive.
        /// </summary>
        public string system
        {
            get
            {
                return this._system;
            }
            set
            {
                this._system = value;
            }
        }
        /// <summary>
        /// Note the lowercase c: the property is spTkcode while its field is _spTkCode, so any
        /// lookup by name must use this exact spelling.
        /// </summary>
        public string spTkcode
        {
            get
            {
                return this._spTkCode;
            }
            set
            {
                this._spTkCode = value;
            }
        }
        /// <summary>
        /// 获取轨迹地址描述
        /// </summary>
        public string trk_areadescription
        {
            get
            {
                return this._trkAreaDescription;
            }
            set
            {
                this._trkAreaDescription = value;
            }
        }
        /// <summary>
        /// Its backing field is the only one without an inline note. The value is stored and
        /// returned unchanged.
        /// </summary>
        public string fpxTrackNo
        {
            get
            {
                return this._fpxTrackNo;
            }
            set
            {
                this._fpxTrackNo = value;
            }
        }
        /// <summary>
        /// Stored as given; any code text is accepted without checking.
        /// </summary>
        public string clearanceType
        {
            get
            {
                return this._clearanceType;
            }
            set
            {
                this._clearanceType = value;
            }
        }
        /// <summary>
        /// The country, province and city properties are set independently. Setting one leaves the
        /// others untouched, so a partial location can be stored.
        /// </summary>
        public string spTrackCountry
        {
            get
            {
                return this._spTrackCountry;
            }
            set
            {
                this._spTrackCountry = value;
            }
        }
        public string spTrackProvince
        {
            get
            {
                return this._spTrackProvince;
            }
            set
            {
                this._spTrackProvince = value;
            }
        }
        public string spTrackCity
        {
            get
            {
                return this._spTrackCity;
            }
            set
            {
                this._spTrackCity = value;
            }
        }
    }
}
