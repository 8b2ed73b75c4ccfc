/*
 * Queues push records for a platform. The three-argument Insert serializes any payload to JSON,
 * sets Status 0 and the creation time, then hands the entity to the single-argument Insert, which
 * writes it through Add.
 */
using System;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Common.Helper;

namespace Beyond.Business.Transport
{
    public class Tst_PlatformPushListBLL : BaseBLL
    {
        public void Insert(Tst_PlatformPushList entity)
        {
            Add(entity);
        }
        public void Insert(string pushType, int? platformID, object objData)
        {
            // A missing or non-positive platform id drops the push without writing a row.
            if (!platformID.HasValue || platformID.Value < 1)
                return;

            Tst_PlatformPushList entity = new Tst_PlatformPushList();
            entity.PushType = pushType;
            entity.Data = JSONHelperWF.ObjectToJSON(objData);
            entity.Status = 0;
            entity.PlatformID = platformID;
            entity.CreateTime = DateTime.Now;
            Insert(entity);
        }
    }
}
