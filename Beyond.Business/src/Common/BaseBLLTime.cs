/*
 * Wraps two GeneralDAL queries with optional timing. When HasRecordLog is true, a Stopwatch
 * measures the data-access call, and Loggers writes the entity's full type name and the elapsed
 * milliseconds. When it is false, the query runs without being timed and nothing is logged.
 */
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Diagnostics;
using Hqew.DMSFrame.DAL;
using Beyond.Business.Log;

namespace Beyond.Business.Common
{
    public  class BaseBLLTime:BaseBLL
    {
       /// <summary>
       /// Timing is off by default, so callers must set HasRecordLog to true before a query for it
       /// to be logged.
       /// </summary>
       private  bool _hasRecordLog=false;

       /// <summary>
       /// 是否记录查询执行时间
       /// </summary>
       public bool HasRecordLog
       {
           set {_hasRecordLog=value;}
           get {return _hasRecordLog;}
       }

        #region 查询

        public  T Get<T>(ColumnsClip<T> columnsClip, WhereClip<T> whereClip, OrderByClip<T> orderByClip)
          where T : IEntity, new()
        {
            // The Stopwatch is created on every call but only started when logging is on.
            Stopwatch stopwatch = new Stopwatch();
            if (HasRecordLog)
            {
                stopwatch.Start();
            }
            GeneralDAL generalDAL = new GeneralDAL();
            T entity = generalDAL.Get<T>(columnsClip, whereClip, orderByClip);
            if (HasRecordLog)
            {
                stopwatch.Stop();
                Loggers.WriteLine("Get方法(ColumnsClip,WhereClip,OrderByClip)，实体" + typeof(T).FullName + "，查询执行时间" + stopwatch.ElapsedMilliseconds.ToString());
            }
            return entity;
        }

        /// <summary>
        /// nTop is passed unchanged to GeneralDAL.GetList, which decides what a zero value means.
        /// </summary>
        public List<T> GetList<T>(int nTop, ColumnsClip<T> columnsClip, WhereClip<T> whereClip, OrderByClip<T> orderByClip)
         where T : IEntity, new()
        {

            Stopwatch stopwatch = new Stopwatch();
            if (HasRecordLog)
            {
                stopwatch.Start();
            }
            List<T> listResult = new GeneralDAL().GetList<T>(nTop, columnsClip, whereClip, orderByClip);
            if (HasRecordLog)
            {
                stopwatch.Stop();
                Loggers.WriteLine("GetList方法(nTop,ColumnsClip,WhereClip,OrderByClip)，实体" + typeof(T).FullName + "，查询时间：" + stopwatch.ElapsedMilliseconds.ToString() + "毫秒");
            }
            return listResult;
        }
        #endregion 查询

    }
}
