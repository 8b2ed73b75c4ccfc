namespace Beyond.Param.Enum
{
    /// <summary>
    /// 揽件码(有效的)这个枚举废弃，逐步替换成 ChannelEnum
    /// </summary>
    public enum EnumExpressType
    {
        /// <summary>
        /// DHL
        /// </summary>
        dhl = 2,
        /// <summary>
        /// 优朗
        /// </summary>
        usps = 3,
        /// <summary>
        /// 新加坡邮政
        /// </summary>
        Sigpost = 23,
        /// <summary>
        /// 顺丰
        /// </summary>
        S = 25,
        /// <summary>
        /// 百世汇通
        /// </summary>
        HX = 26,
        /// <summary>
        /// 威时沛运
        /// </summary>
        WZDG = 27,
        /// <summary>
        /// 香港EMS
        /// </summary>
        HK = 28,
        /// <summary>
        /// 香港顺丰
        /// </summary>
        HKSP = 29,
        /// <summary>
        /// 必迅德
        /// </summary>
        BEXDE = 31,
        /// <summary>
        /// 集航EMS
        /// </summary>
        JPEMS = 33,
        /// <summary>
        /// 晓邮东莞中心讯息通
        /// </summary>
        HKMOC = 42,
        /// <summary>
        /// 深圳中港递
        /// </summary>
        SINOGZ = 45,
        /// <summary>
        /// 奇盈美国
        /// </summary>
        QIYINGHM = 46,
        /// <summary>
        /// 香港邮政小包
        /// </summary>
        HKPOSTE = 49,
        /// <summary>
        /// 集航
        /// </summary>
        JIAHANG = 53,
        /// <summary>
        /// 韩国EMS
        /// </summary>
        KREMS = 55,
        /// <summary>
        /// 香港德邦
        /// </summary>
        HKDE = 56,
        /// <summary>
        /// 澳门AIRPAK
        /// </summary>
        AIRPAK = 57,
        /// <summary>
        /// airParcel
        /// </summary>
        AirParcel = 58,
        /// <summary>
        /// 北京华航唐邮
        /// </summary>
        BJHH = 59,
        /// <summary>
        /// 天物流
        /// </summary>
        TSNHY = 60,
        /// <summary>
        /// 香港G4P
        /// </summary>
        HKG4P = 61,
        /// <summary>
        /// 珠海标谱大健康
        /// </summary>
        ZUHZBP = 62,
        /// <summary>
        /// DDP
        /// </summary>
        DDPZB = 63,
        /// <summary>
        /// 传恩派中港
        /// </summary>
        CNPGZ = 64,
        /// <summary>
        /// 金明物
        /// </summary>
        JMWBP = 65,
        /// <summary>
        /// 深圳兄弟邮政
        /// </summary>
        SZXYZ = 66,
        /// <summary>
        /// 深圳兄弟邮政CN22
        /// </summary>
        SZXYZJ = 67,
        /// <summary>
        /// 东莞美世
        /// </summary>
        DGMSFK = 68,
        /// <summary>
        /// 长沙邮政
        /// </summary>
        CANWSP = 69,
        /// <summary>
        /// 长沙邮政N票
        /// </summary>
        CANWSPN = 70,
        /// <summary>
        /// 台湾邮政
        /// </summary>
        TWPSParcel = 71,
        /// <summary>
        /// 东莞美青
        /// </summary>
        DGMQY = 72,
        /// <summary>
        /// 惠州威球
        /// </summary>
        HUZWQ = 73,
        /// <summary>
        /// 厦门邮政
        /// </summary>
        XMNP = 74,
        /// <summary>
        /// 长沙邮政
        /// </summary>
        CANP = 75,
        /// <summary>
        /// 上海邮政
        /// </summary>
        SHAP = 76,
        /// <summary>
        /// 北京邮政
        /// </summary>
        BJSP = 77,
        /// <summary>
        /// 台湾邮政(包裹)
        /// </summary>
        TWBP = 78,
        /// <summary>
        /// 台湾邮政(平邮)
        /// </summary>
        TWHCT = 79,
        /// <summary>
        /// 马来airpak包裹
        /// </summary>
        MYAIRPAK = 80,
        /// <summary>
        /// 澳洲4PX南美
        /// </summary>
        AU4PXMEL = 81,
        /// <summary>
        /// 昆明邮政新
        /// </summary>
        KMXYZ = 94,
        /// <summary>
        /// 香港顺丰国际
        /// </summary>
        HKSFG = 95,
        /// <summary>
        /// 深圳兴航顺
        /// </summary>
        SZXHS = 96,
        /// <summary>
        /// 台湾宅配通
        /// </summary>
        TWPELICAN = 97,
        /// <summary>
        /// 香港兴越
        /// </summary>
        XIYLD = 98,
        /// <summary>
        /// 香港兴通顺
        /// </summary>
        XITPGT = 99,
        /// <summary>
        /// 香港奇盈欧盟
        /// </summary>
        KWELY = 100,
        /// <summary>
        /// 欧盟经济小包
        /// </summary>
        USJPEMS = 101,
        /// <summary>
        /// 欧盟快件小包
        /// </summary>
        NZJPEMS = 102,
        /// <summary>
        /// 美国经济小包
        /// </summary>
        USJPSP = 103,
        /// <summary>
        /// 美国标准小包
        /// </summary>
        NZJPSP = 104,
        /// <summary>
        /// 泰国泰邮
        /// </summary>
        FUOQB = 106,
        /// <summary>
        /// 长沙邮政
        /// </summary>
        CTUCM = 108,
        /// <summary>
        /// 长沙邮政
        /// </summary>
        TAOJC = 109,
        /// <summary>
        /// 日本（敦豪DHL挂号W包）
        /// </summary>
        NZJPDHL = 110,
        /// <summary>
        /// 日本（敦豪DHL专线）
        /// </summary>
        USJPDHL = 111,
        /// <summary>
        /// 长沙邮政
        /// </summary>
        CANXYH = 112,
        /// <summary>
        /// 长沙邮政应同揽挂
        /// </summary>
        CTUYT = 114,
        /// <summary>
        /// 长沙邮政应同揽bg
        /// </summary>
        CTUYZ = 115,
        /// <summary>
        /// 顺丰陆运
        /// </summary>
        SHALY = 121,
        /// <summary>
        /// 合肥陆运
        /// </summary>
        HETLY = 123,
        /// <summary>
        /// 长沙陆运
        /// </summary>
        CSXJXT = 125,
        /// <summary>
        /// 长沙邮政
        /// </summary>
        TAOJCCD = 128,
        /// <summary>
        /// 台湾邮政
        /// </summary>
        TWJPEMS = 129,
        /// <summary>
        /// 连翔安大
        /// </summary>
        DLCAD = 132,
        /// <summary>
        /// 香港面单渠道
        /// </summary>
        HMNWZ = 135,
        /// <summary>
        /// 南昌陆运
        /// </summary>
        NSALY = 136,
        /// <summary>
        /// 东莞中邮
        /// </summary>
        DGMNC = 139,
        /// <summary>
        /// 万志陆运
        /// </summary>
        WZLY = 143,
        /// <summary>
        /// 香港全程
        /// </summary>
        HKQC = 145,
        /// <summary>
        /// 中加包裹
        /// </summary>
        ZJWCHS = 151,
        /// <summary>
        /// 长沙墨顿（NOCCD）
        /// </summary>
        YCCM = 152,
    }
}
