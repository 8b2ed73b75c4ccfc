/*
 * Keeps a table of scheduled jobs and runs them with retries. SaveJobAction inserts a pending job
 * that is due immediately, and GetAllPendingJobAction returns pending jobs whose plan time has
 * passed and that have failed fewer than three times. Action dispatches each job by its action
 * type; the warehouse-entry handler calls a configured web service, then records success or
 * failure. Each failure pushes the next plan time later, so a job is attempted at most three times
 * before the pending query stops returning it.
 */
using System;
using System.Collections.Generic;

using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entry;

using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using System.Configuration;
using Beyond.Param.Enum;

namespace Beyond.Business.SystemBase
{
    public class Sys_JobActionBLL : BaseBLL
    {
        /// <summary>
        /// 保存job
        /// </summary>
        /// <param name="param"></param>
        public void SaveJobAction(Params param)
        {
            // The related ID, object and action type come from the parameter's IntIn, StrIn and
            // IntIn2 values, and the creating user is fixed at 1.
            Sys_JobAction job = new Sys_JobAction();
            DateTime now = DateTime.Now;
            job.CreateTime = now;
            job.CreateUser = 1;
            job.ActionType = param.IntIn2;
            job.FailureTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
            // A failure count of zero and a plan time of now make the new job eligible for the
            // next pending query.
            job.FailureTimes = 0;
            job.Message = "";
            job.PlanTime = now;
            job.RelateID = param.IntIn;
            job.RelateObject = param.StrIn;
            job.StatusFlag = 0;//定时任务状态 0-未执行 1-成功
            this.Add(job);
        }   
 
        /// <summary>
        /// 列出所有未处理的Job
        /// </summary>
        /// <param name="times">处理次数</param>
        /// <returns></returns>
        public List<Sys_JobAction> GetAllPendingJobAction(int times)
        {            
            return this.GetList<Sys_JobAction>(0, null, new WhereClip<Sys_JobAction>(w => w.StatusFlag == 0 /* 未处理的任务必须都是0 */
                    && w.FailureTimes < 3 /* 尝试处理次数小于3 */
                    && w.PlanTime < DateTime.Now), null); /* 计划处理时间小于当前时间 */
        }
        /// <summary>
        /// Action 执行成功
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        public bool JobActionSucess(Sys_JobAction job)
        {
            job.StatusFlag = (short)JobStatusFlag.SUCESS;
            job.FailureTime = DateTime.Now;
            job.FailureTimes += 1;
            return this.Edit<Sys_JobAction>(job, new WhereClip<Sys_JobAction>(w => w.JobID == job.JobID)) > 0;
        }
        /// <summary>
        /// Action 执行失败
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        public bool JobActionFail(Sys_JobAction job)
        {
            job.FailureTime = DateTime.Now;
            job.FailureTimes += 1;

            //订正下次调度时间
            switch (job.FailureTimes)
            {
                case 1:
                    job.PlanTime = DateTime.Now.AddMinutes(5);
                    break;
                case 2:
                    job.PlanTime = DateTime.Now.AddMinutes(25);
                    break;
            }

            return this.Edit<Sys_JobAction>(job, new WhereClip<Sys_JobAction>(w => w.JobID == job.JobID)) > 0;
        }
        /// <summary>
        /// 根据传入的job处理入库
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        public string SetInWareHouseForJob(Sys_JobAction job)
        {
            string webUrl = System.Configuration.ConfigurationManager.AppSettings["WebServices"];
            string[] objInvoke ={ "API_KEY_PLACEHOLDER", job.RelateObject };
            try
            {
                object result = WsCaller.WsCaller.InvokeWebService(webUrl, "SetInWareHouse", objInvoke);
                // A non-empty reply from the web service is treated as an error message, so the
                // job is marked failed and that message is returned to the caller.
                if (result.ToString() != "")
                {
                    this.JobActionFail(job);
                    return result.ToString();
                }
                else
                {
                    // An empty reply means success; if the status update then changes no row, a
                    // separate error text is returned.
                    if (this.JobActionSucess(job))
                    {
                        return "";
                    }
                    else
                    {
                        return "更新Job状态失败";
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is stored on the job before JobActionFail runs, so its
                // Edit saves the message along with the failure.
                job.Message = ex.Message;
                this.JobActionFail(job);
                return "HTC错误";
            }
        }
        /// <summary>
        /// 简化Action
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        public string Action(Sys_JobAction job)
        {
            // Only the warehouse-entry action type is handled; any other type returns an error
            // text without changing the job's state.
            switch (job.ActionType.Value)
            {
                case (int)JobActionType.SETINWAREHOUSEHOUSE:
                    return this.SetInWareHouseForJob(job);
                default:
                    return "方法不存在";
            }
        }
    }
}
