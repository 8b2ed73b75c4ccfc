/*
 * Carries the inputs for a batch tracking push: a list of tracking numbers next to one set of
 * event fields. Those fields cover the code, descriptions, operator, occurrence time, site,
 * destination and reference numbers, plus flags for the next-stop step. Every member is a plain
 * auto-property with no validation, so callers own all checks.
 */
using System;

namespace Beyond.Entity.Locus
{
    /// <summary>
    /// 批量推送轨迹时实体参数
    /// </summary>
    public class BatchPushTrackingParams
    {

        /// <summary>
        /// Not initialized here, so it stays null until a caller assigns a list; consumers must
        /// handle both null and empty.
        /// </summary>
        public System.Collections.Generic.List<System.String> fpxTrackNos
        {
            get;
            set;
        }


        /// <summary>
        /// 直接传入
        /// </summary>
        public System.String tk_code
        {
            get;
            set;
        }


        /// <summary>
        /// 英文描述
        /// </summary>
        public System.String spTkcode
        {
            get;
            set;
        }


        /// <summary>
        /// 英文描述
        /// </summary>
        public System.String trk_areadescription
        {
            get;
            set;
        }


        /// <summary>
        /// 操作人
        /// </summary>
        public System.String trk_createperson
        {
            get;
            set;
        }


        /// <summary>
        /// 发生时间
        /// </summary>
        public System.String trk_occurdate
        {
            // Kept as a raw string; no date parsing or format check happens in this type.
            get;
            set;
        }


        /// <summary>
        /// 英文描述
        /// </summary>
        public System.String trk_servicedescription
        {
            get;
            set;
        }


        /// <summary>
        /// 站点编码
        /// </summary>
        public System.String ctm_id
        {
            get;
            set;
        }


        /// <summary>
        /// 目的地
        /// </summary>
        public System.String ct_code
        {
            get;
            set;
        }


        /// <summary>
        /// 面单号：目前固定ET侧写死我们需要对应发来的单号
        /// </summary>
        public System.String tbs_referenceshippercode
        {
            get;
            set;
        }


        /// <summary>
        /// 参考号
        /// </summary>
        public System.String ref_code
        {
            get;
            set;
        }


        /// <summary>
        /// 单号
        /// </summary>
        public System.String sn_code
        {
            get;
            set;
        }


        /// <summary>
        /// 是否有开启下一站
        /// </summary>
        public bool beginTrack
        {
            // Defaults to false when never set, since it is a plain bool.
            get;
            set;
        }


        /// <summary>
        /// 当时开启下一站的城市
        /// </summary>
        public System.String ct_code_start
        {
            get;
            set;
        }


        /// <summary>
        /// 出货的清关类型：DTD、BTD
        /// </summary>
        public System.String clearanceType
        {
            // Any string is accepted; nothing here limits it to the listed types.
            get;
            set;
        }


        /// <summary>
        /// 要求传：CLEARED，特殊情况也要传，泰国也有公司要求传这个。
        /// </summary>
        public System.String spTrackCountry
        {
            // No default is filled in, so it stays null unless a caller sets it.
            get;
            set;
        }

    }
}
