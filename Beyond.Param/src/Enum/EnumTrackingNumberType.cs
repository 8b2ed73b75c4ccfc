using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 单号类型
    /// </summary>
    public enum EnumTrackingNumberType
    {
        /// <summary>
        /// 韵达东莞
        /// </summary>
        [Description("韵达东莞")]
        Yundaex = 0,
        /// <summary>
        /// 顺丰
        /// </summary>
        [Description("顺丰")]
        Sf = 1,
        /// <summary>
        /// 顺丰次日
        /// </summary>
        [Description("顺丰次日")]
        Sfcr = 111,
        /// <summary>
        /// 天天快递
        /// </summary>
        [Description("天天快递")]
        Ttkd = 2,
        /// <summary>
        /// E特快
        /// </summary>
        [Description("E特快")]
        Hkposte = 3,
        /// <summary>
        /// 韵达国际
        /// </summary>
        [Description("韵达国际")]
        Ydgj = 4,
        /// <summary>
        /// 新加坡邮政
        /// </summary>
        [Description("新加坡邮政")]
        Sigpost = 5,
        /// <summary>
        /// AirParcel
        /// </summary>
        [Description("AirParcel")]
        AirParcel = 6,
        /// <summary>
        /// 威海申通
        /// </summary>
        [Description("威海申通")]
        WehSto = 138,
        /// <summary>
        /// 圆通国际
        /// </summary>
        [Description("圆通国际")]
        YtoGj = 164,
        /// <summary>
        /// 中通
        /// </summary>
        [Description("中通")]
        Zto = 163,
        /// <summary>
        /// 青岛圆通
        /// </summary>
        [Description("青岛圆通")]
        QdYto = 169,
        /// <summary>
        /// 日本佐川
        /// </summary>
        [Description("日本佐川")]
        Sakawa = 171,
        /// <summary>
        /// yundagj
        /// </summary>
        [Description("yundagj")]
        yundagj = 188,
        /// <summary>
        /// Dgmems
        /// </summary>
        [Description("Dgmems")]
        Dgmems = 7,
        /// <summary>
        /// Usps
        /// </summary>
        [Description("Usps")]
        Usps = 8,
        /// <summary>
        /// Fedex
        /// </summary>
        [Description("Fedex")]
        Fedex = 9,
        /// <summary>
        /// Tnt
        /// </summary>
        [Description("Tnt")]
        Tnt = 10,
        /// <summary>
        /// Ontrac
        /// </summary>
        [Description("Ontrac")]
        Ontrac = 11,
        /// <summary>
        /// Other
        /// </summary>
        [Description("Other")]
        Other = 12,
        /// <summary>
        /// Ems
        /// </summary>
        [Description("Ems")]
        Ems = 13,
        /// <summary>
        /// Ztong
        /// </summary>
        [Description("Ztong")]
        Ztong = 14,
        /// <summary>
        /// Eems
        /// </summary>
        [Description("Eems")]
        Eems = 15,
        /// <summary>
        /// Yto
        /// </summary>
        [Description("Yto")]
        Yto = 16,
        /// <summary>
        /// Gls
        /// </summary>
        [Description("Gls")]
        Gls = 17,
        /// <summary>
        /// Hermes
        /// </summary>
        [Description("Hermes")]
        Hermes = 18,
        /// <summary>
        /// Qy
        /// </summary>
        [Description("Qy")]
        Qy = 19,
        /// <summary>
        /// Hx
        /// </summary>
        [Description("Hx")]
        Hx = 20,
        /// <summary>
        /// Wz
        /// </summary>
        [Description("Wz")]
        Wz = 21,
        /// <summary>
        /// Hksp
        /// </summary>
        [Description("Hksp")]
        Hksp = 22,
        /// <summary>
        /// Bexde
        /// </summary>
        [Description("Bexde")]
        Bexde = 23,
        /// <summary>
        /// Sto
        /// </summary>
        [Description("Sto")]
        Sto = 24,
        /// <summary>
        ///ems集航集邮
        /// </summary>
        [Description("Jpsal")]
        Jpsal = 25,
        /// <summary>
        /// FZYZ
        /// </summary>
        [Description("FZYZ")]
        FZYZ = 26,
        /// <summary>
        /// QDSF
        /// </summary>
        [Description("QDSF")]
        QDSF = 27,
        /// <summary>
        /// TJYD
        /// </summary>
        [Description("TJYD")]
        TJYD = 28,
        /// <summary>
        /// ZTOETK
        /// </summary>
        [Description("ZTOETK")]
        ZTOETK = 29,
        /// <summary>
        /// BOXME
        /// </summary>
        [Description("BOXME")]
        BOXME = 30,
        /// <summary>
        /// COMMONINTERFACE
        /// </summary>
        [Description("COMMONINTERFACE")]
        COMMONINTERFACE = 31,
        /// <summary>
        /// ZHEMS
        /// </summary>
        [Description("ZHEMS")]
        ZHEMS = 32,
        /// <summary>
        /// SZEMS
        /// </summary>
        [Description("SZEMS")]
        SZEMS = 33,
        /// <summary>
        /// ZHEMS_HK
        /// </summary>
        [Description("ZHEMS_HK")]
        ZHEMS_HK = 34,
        /// <summary>
        /// ZHEMSGJ
        /// </summary>
        [Description("ZHEMSGJ")]
        ZHEMSGJ = 35,

        // Courier codes (Sys express company codes) that the number routers parse with
        // Enum.Parse(..., ignoreCase: true). A code that matches a name above apart from case
        // is the same member, so parsing gives one value whatever the case.
        SF = Sf,
        ZTO = Zto,
        EMS = Ems,
        OTHER = Other,
        SAKAWA = Sakawa,

        // Codes with a client of their own, numbered on from the last member above.
        [Description("顺丰国际")] SFGJ = 36,
        [Description("顺丰(新接口)")] SF_NEW = 37,
        [Description("顺丰国际(单号池)")] SF_GJ = 38,
        [Description("顺丰快运(单号池)")] SFKYZZ_GJ = 39,
        [Description("中国移石(中通单号池)")] ZTOZGYSH = 40,
        [Description("中通直投")] ZTOZT = 41,
        [Description("韵达")] YUNDA = 42,
        [Description("韵达(新接口)")] YUNDANEW = 43,
        [Description("韵达国际AE")] YUNDA_INTL = 44,
        [Description("韵达(新接口)")] YD = 45,
        [Description("韵达国际")] YD_GJ = 46,
        [Description("韵达(天天快递接口)")] YD_TTKD = 47,
        [Description("申通")] ST = 48,
        [Description("申通")] ST11 = 49,
        [Description("圆通(青岛)")] YT = 50,
        [Description("圆通(青岛)")] YTYUNDA = 51,
        [Description("邮政EMS/圆通国际")] YTYUNDAEE = 52,
        [Description("圆通国际")] INTL_YUNDA = 53,
        [Description("EMS邮政速递")] EMSYZ = 54,
        [Description("EMS通用接口")] EMS_COMMON = 55,
        [Description("EMS通用接口")] EMSINTERFACE = 56,
        [Description("邮政国际(单号池)")] YZ_GJ = 57,
        [Description("福州邮政")] FZPOST = 58,
        [Description("福州邮政")] SZFZPOST = 59,
        [Description("天天快递(按分拣中心取号)")] TFrist = 60,
    }
}
