namespace Beyond.Business.Admin
{
    using Hqew.DMSFrame.BLL;
    using Beyond.Entity.DBEntity;
    using Beyond.Param.Common;
    using System.Collections.Generic;
    using System.Linq;
    using QUADARIO.EntityDto;
    using Beyond.Common;

    public class Adm_RearfreightConfigBLL : BaseBLL
    {
        /// <summary>
        /// Returns only the warehouse's rows that are not deleted (DeleteUser is 0) and that have
        /// SupportClaimRush set. The leading 0 and null are passed through to GetList as they
        /// stand.
        /// </summary>
        public List<Adm_RearfreightConfig> Getlist(int sWareHoseId)
        {
            return GetList<Adm_RearfreightConfig>(
                 0,
                 null,
                 Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Adm_RearfreightConfig>.Create(
                 c => c.DeleteUser == 0 && c.WareHoseId == sWareHoseId && c.SupportClaimRush == true));
        }

        
        #region 转换为键值对TupleData集合
        /// <summary>
        /// 将实体转换为 TupleData 建值对
        /// </summary>
        /// <returns></returns>
        public IEnumerable<TupleData<string, string, string, int, int>> GetTupleData(int sWareHoseId)
        {
            // This method is an iterator, so no query runs until the caller starts enumerating.
            // Both lists are loaded once per enumeration.
            var dataList = Getlist(sWareHoseId).ToList<Adm_RearfreightConfig>();
            // The channel list is loaded once and matched in memory, so each config row does not
            // need its own query.
            var list = base.GetList<Tst_TransportChannel>(-1);
            foreach (var item in dataList)
            {
                //物流公司英文编码
                var expCompanyCode =
                    list.FirstOrDefault(a => a.ChannelID == item.ChannelId)?.ChannelCode;

                //物流产品中文名
                var prodName =
                    list.FirstOrDefault(a => a.ChannelID == item.ProductId)?.ChannelName;

                    // Each tuple holds the courier code (null when the channel is not in the
                    // list), the product name (empty if null or not in the list), an
                    // always-empty third value, the product id (0 if null) and the warehouse id (0
                    // if null).
                    yield return
                        new TupleData<string, string, string, int, int> {
                            Item1 = expCompanyCode,
                            Item2 = prodName ?? "",
                            Item3 = "",
                            Item4 = item.ProductId ?? 0,
                            Item5 = item.WareHoseId ?? 0 };

            }
        }
        #endregion
    }
}
