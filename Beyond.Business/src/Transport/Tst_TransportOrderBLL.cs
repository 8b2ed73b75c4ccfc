/*
 * Looks up ID-card upload records for the "BEX" channel, narrowed by an optional external code and
 * recipient name, skipping records whose status flag equals TransportFinish and keeping only those
 * whose two card-file fields differ from an empty string. Both methods build this same filter line
 * for line and pass it to the inherited GetList: one passes page size, index and total count and
 * gets a ConditionResult, the other gets a plain List. A change to the filter must therefore be
 * made in both.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Common;
using Beyond.Entity;
using QUADARIO.EntityDto.Common;
using Beyond.Param.Transport;
using Beyond.Business.Common;
using Beyond.ViewEntity;
using Beyond.Param.Enum;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 调件单
    /// </summary>
    public partial class Tst_TransportOrderBLL : BaseBLL
    {
        #region 身份证照片上传关联

        /// <summary>
        /// 根据条件分页查询身份证上传的数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ConditionResult<Tst_TransportIDCardInformation> GetIDCardInformationByPage(Params param)
        {
            #region 构造参数
            var primaryClips = new WhereClip<Tst_TransportIDCardInformation>(t => t.ChannelCode == "BEX");
            // A null or empty StrIn adds no condition, so any external code matches; StrIn2 works
            // the same way for the recipient name.
            if (!string.IsNullOrEmpty(param.StrIn))
            {
                primaryClips.And(t => t.ExternalCode == param.StrIn);
            }
            if (!string.IsNullOrEmpty(param.StrIn2))
            {
                primaryClips.And(t => t.ReceiptTrueName == param.StrIn2);
            }
            // Both card-file fields must differ from an empty string, so a record with only one of
            // the two files set is left out.
            primaryClips.And(t => t.IDStatusFlag != (int?)IDStatusFlagEnum.TransportFinish && t.IDCardFile != "" && t.IDCardFileOther != "");

            // The page size, index and total count are passed unchanged from param.
            return GetList(null, primaryClips, null, param.PageSize, param.PageIndex, param.TotalCount);
            #endregion
        }

        /// <summary>
        /// 查询身份证上传的数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<Tst_TransportIDCardInformation> GetIDCardInformation(Params param)
        {
            #region 构造参数
            var primaryClips = new WhereClip<Tst_TransportIDCardInformation>(t => t.ChannelCode == "BEX");
            if (!string.IsNullOrEmpty(param.StrIn))
            {
                primaryClips.And(t => t.ExternalCode == param.StrIn);
            }
            if (!string.IsNullOrEmpty(param.StrIn2))
            {
                primaryClips.And(t => t.ReceiptTrueName == param.StrIn2);
            }
            primaryClips.And(t => t.IDStatusFlag != (int?)IDStatusFlagEnum.TransportFinish && t.IDCardFile != "" && t.IDCardFileOther != "");

            // This uses the same filter as the paged query above, but passes no paging arguments.
            return GetList(0, null, primaryClips, null);
            #endregion
        }
        #endregion
    }
}
