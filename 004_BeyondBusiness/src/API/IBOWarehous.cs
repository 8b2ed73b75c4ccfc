using Beyond.Business.Common;
using Beyond.Business.Dapper;
using Beyond.Business.Log;
using Beyond.Business.SystemBase;
using Beyond.Common;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity;
using Beyond.Param;
using Beyond.Param.Charging;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using QUADARIO.EntityDto;

namespace Beyond.Business.API
{
    /// <summary>
    /// 运单操作类
    /// </summary>
    public class IBOWarehous : BaseBLL
    {
        // 声明构造函数
        private IBOWarehous()
        { }

        // 声明本身单例静态对象
        private static IBOWarehous _instance = null;

        /// <summary>
        /// 返回对象的唯一的实例
        /// </summary>
        /// <returns></returns>
        public static IBOWarehous Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new IBOWarehous();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 获取issus
        /// </summary>
        /// <param name="cfgList"></param>
        /// <param name="issusDataByMet"></param>
        /// <returns></returns>
        public string IssusOrder(List<Sys_KeyValueCommon> cfgList, TR_TransportFromMst issusDataByMet)
        {
            string r = "";
            string issusConfig = cfgList.Where(s => s.Key == "IssueKindId" && s.KType == "IssueKindType").Select(s => s.Value).FirstOrDefault();
            if (string.IsNullOrEmpty(issusConfig))
            {
                issusConfig = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("IssueKindId", "IssueKindType");
            }
            int issusId = 18;
            int.TryParse(issusConfig, out issusId);
            int count = GetCount<Tst_Issue>(new WhereClip<Tst_Issue>(a => a.TransportFormMstID == issusDataByMet.TransportFormMstID && a.IssueKindID == issusId));
            if (count <= 0 && issusDataByMet.ReturnFlag == -1)
            {
                //新增 config值
                r = issusConfig.Trim();
            }
            return r;
        }


        /// <summary>
        /// 读取头部权限验证
        /// </summary>
        /// <param name="mapOptions"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        private string getRequestOption(Dictionary<string, string> mapOptions, string option)
        {
            if (mapOptions == null || string.IsNullOrEmpty(option))
                return "";
            if (mapOptions.ContainsKey(option))
                return mapOptions[option];
            if (mapOptions.ContainsKey(option.ToLower()))
                return mapOptions[option.ToLower()];
            return "";
        }

    }
}
