/*
 * Builds one Log_LogisticApi record from the arguments of InsertLog, stamps it with local time,
 * and hands it to the Add method inherited from BaseBLL.
 */
using Beyond.Entity.DBEntity;
using System;

namespace Beyond.Business.Log
{
    public class Log_LogisticApiBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        
        //向日志表添加物流服务商返回信息
        public static void InsertLog(string returnCode, string rfCode, string postData, string msg, string transporderCode, string logisticCode)
        { 
            Beyond.Entity.DBEntity.Log_LogisticApi log=new Beyond.Entity.DBEntity.Log_LogisticApi();
            log.RetrunCode = returnCode;//1000 代表成功
            log.RefrenceCode = rfCode;//服务商传递过来的跟踪编号
            log.PostData = postData;//发送给服务商的信息
            log.CreateTime = DateTime.Now;
            log.Message = msg;
            log.LogisticCode = logisticCode;
            log.TransportOrderCode = transporderCode;//服务商传递过来的运输订单号
            // InsertLog is static but Add is an instance member, so a throwaway instance is
            // created to reach it.
            Log_LogisticApiBLL lb = new Log_LogisticApiBLL();
            lb.Add(log);
        }


    }
}
