/*
 * Writes runtime error records to Log_SysError. InsertLog builds a record from an exception and
 * the current request and passes it to Insert. Insert stamps the time and a new LogGUID, reads the
 * request details again, defaults missing fields and adds the row. A failing Add is caught there
 * and reported as false.
 */
using System;
using System.Net.Mail;
using BeyondV3.Utility;
using Beyond.Entity.DBEntity;
using Beyond.Entity.ViewEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Log
{
    /// <summary>
    /// 运行错误日志控制器
    /// </summary>
    public class Log_SysErrorBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// Shared instance, created by the first GetInstance call.
        /// </summary>
        static Log_SysErrorBLL instance = null;
        public static Log_SysErrorBLL GetInstance()
        {
            if (instance == null) instance = new Log_SysErrorBLL();
            return instance;
        }

        public bool InsertNoSend(Log_SysError entity)
        {
          return  Insert(entity,true);
        }
        public bool InsertSend(Log_SysError entity)
        {
            return Insert(entity, true);
        }
        /// <summary>
        /// 此接口暂时勿用
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="SendFlag"></param>
        /// <returns></returns>
        public bool Insert(Log_SysError entity,bool SendFlag)
        {
            entity.CreateTime = DateTime.Now;
            //本机地址为空时标记为未取得
            if (string.IsNullOrEmpty(entity.Local_Addr)) entity.Local_Addr = "未取得";

            entity.LogGUID = Guid.NewGuid();
            // Any failure in these request lookups blanks all four fields, including those already
            // filled before the failing call.
            try
            {
                // These overwrite whatever the caller put in IP, AllIp, Url and UrlReferrer.
                entity.IP = RequestHelper.GetIP();
                //这里有时匹配不到IP可能会报错
                entity.AllIp = RequestHelper.GetAllIP();
                entity.Url = RequestHelper.GetUrl();
                entity.UrlReferrer = RequestHelper.GetUrlReferrer();
            }
            catch
            {
                entity.IP = string.Empty;
                entity.AllIp = string.Empty;
                entity.Url = string.Empty;
                entity.UrlReferrer = string.Empty;
            }
            // A missing UserID is stored as 0.
            if (!entity.UserID.HasValue) entity.UserID = 0;
            if (SendFlag)
            {
                #region 发送短信提醒

                var SMSContent = "\n错误信息：" + entity.Message + "\n错误源代码：" + entity.StackTrace + "\n错误对象：" +
                                 entity.Source + "\n引发错误的方法：" + entity.TargetSite + "\n来源页面：" +
                                 entity.UrlReferrer + "\n当前页面：" + entity.Url + "\n当前IP：" + entity.IP +
                                 "\n当前全部IP：" + entity.AllIp;
                #endregion
            }

            // An exception from Add is swallowed and reported as false.
            try
            {
                //写入数据库
                return Add(entity) > 0;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Builds an error record and passes it to Insert. With an exception, one level of
        /// InnerException is unwrapped and its Message replaces the message argument; without one,
        /// the exception fields are empty strings.
        /// </summary>
        public bool InsertLog(int userID, string projectName, string message, Exception exception, int typeFlag)
        {
            Log_SysError entity = new Log_SysError();
            if (exception != null)
            {
                if (exception.InnerException != null) exception = exception.InnerException;
                message = exception.Message;
                entity.Source = exception.Source;
                entity.StackTrace = exception.StackTrace;
                entity.TargetSite = exception.TargetSite != null ? exception.TargetSite.ToString() : string.Empty;
            }
            else
            {
                entity.Source = string.Empty;
                entity.StackTrace = string.Empty;
                entity.TargetSite = string.Empty;
            }
            try
            {
                entity.IP = RequestHelper.GetIP();
                entity.AllIp = RequestHelper.GetAllIP();
                entity.Local_Addr = RequestHelper.GetHost();
                entity.Url = RequestHelper.GetUrl();
                entity.UrlReferrer = RequestHelper.GetUrlReferrer();
            }
            catch
            {
                entity.IP = string.Empty;
                entity.AllIp = string.Empty;
                // Leaving Local_Addr empty here makes Insert store the 未取得 marker in its place.
                entity.Local_Addr = string.Empty;
                entity.Url = string.Empty;
                entity.UrlReferrer = string.Empty;
            }
            entity.CreateTime = DateTime.Now;
            entity.LogGUID = Guid.NewGuid();
            entity.Message = message;
            entity.ProjectName = projectName;
            entity.TypeFlag = Convert.ToInt32(typeFlag);
            entity.UserID = Convert.ToInt32(userID);
            // Insert repeats the request lookups, so IP, AllIp, Url and UrlReferrer end up with
            // its values rather than the ones read above.
            try
            {
                return Insert(entity, true);
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Looks up one record by LogGUID; the string must parse as a Guid, or the Guid constructor
        /// throws before any query runs.
        /// </summary>
        public Log_SysError GetEntity(string guid)
        {
            var g = new Guid(guid);

            return Get<Log_SysError>(new WhereClip<Log_SysError>(a => a.LogGUID == g));
        }

    }
}
