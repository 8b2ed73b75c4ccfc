/*
 * Stores and looks up Yunda code records in two tables, Tst_YundaCode and Tst_BJYundaCode, and
 * nearly every lookup or update matches rows on the YundaCode value. Insert stamps the creation
 * time before adding, while Insert and Update report their outcome as a RuesltParam whose BoolOut
 * is true when the data call returns a positive count. The BJ update and insert methods instead
 * return a plain bool and refuse null or empty input by returning false.
 */
namespace Beyond.Business.Transport
{
    using Beyond.Entity.DBEntity;
    using Beyond.Param.Common;
    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using System;

    /// <summary>
    /// 直邮商城云大单据业务
    /// </summary>
    public class Tst_YundaCodeBLL : BaseBLL
    {
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <returns></returns>
        public RuesltParam Insert(Tst_YundaCode entity)
        {
            // Any CreateTime the caller set is overwritten with the local server time.
            entity.CreateTime = DateTime.Now;
            return new RuesltParam() { BoolOut = base.Add(entity) > 0 ? true : false };
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Update(Tst_YundaCode entity)
        {
            return new RuesltParam() { BoolOut = base.Edit(entity, new WhereClip<Tst_YundaCode>(a => a.YundaCode == entity.YundaCode)) > 0 ? true : false };
        }

        public Tst_YundaCode GetYundaCode(string code)
        {
            return base.Get<Tst_YundaCode>(new WhereClip<Tst_YundaCode>(a => a.YundaCode == code));
        }

        public Tst_YundaCode GetNoReceive()
        {
            // Only the IsReceive condition is given, so which unreceived row comes back depends on
            // Get and the stored data.
            return base.Get<Tst_YundaCode>(new WhereClip<Tst_YundaCode>(a => a.IsReceive == false));
        }

        public Tst_BJYundaCode GetBJYundaCode(string code, ColumnsClip<Tst_BJYundaCode> columns)
        {
            return base.Get<Tst_BJYundaCode>(columns, new WhereClip<Tst_BJYundaCode>(a => a.YundaCode == code), null);
        }

        public bool UpdateBJYundaByCode(string code, Tst_BJYundaCode yundaCode)
        {
            if (string.IsNullOrEmpty(code))
                return false;
            if (yundaCode == null)
                return false;
            var result = base.Edit(yundaCode, new WhereClip<Tst_BJYundaCode>(a => a.YundaCode == code));
            // Succeeds only when exactly one row is edited, so zero matches and several matches
            // both give false.
            if (result != 1)
                return false;
            return true;
        }

        public bool InsertBjYundaObject(Tst_BJYundaCode yundaCode)
        {
            if (yundaCode == null)
                return false;
            var result = base.AddReturnID(yundaCode);
            // A non-positive id from AddReturnID counts as failure.
            if (result <= 0)
                return false;
            return true;
        }
    }
}
