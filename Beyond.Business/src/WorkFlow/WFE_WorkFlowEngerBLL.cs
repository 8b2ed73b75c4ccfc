/*
 * Builds and advances approval workflows kept as one XML string, the WFMap, which holds Activity
 * nodes and Rule nodes. CreateWorkFlowInfoMap copies a template file, puts the starting user on
 * the INITIAL activity, and hands the text to GetWfMapByCompareValue. That step keeps one branch
 * per fork by comparing each rule's CompareValue with the reference value, and numbers the
 * activities on the kept path through ZIndex. SignWorkFlowTransactionScope later parses the map
 * back into activity and rule entities, finds the step to sign, and rewrites nodes by string
 * replacement. It collects step records, map updates and the results of reflected step functions
 * in one TransactionScopeEntity, which TransactionScopeHandler.Update applies at the end. After
 * the map is built, each edit finds a node by serializing the entity with
 * ConvertWorkFlowActivityToXMLStr or ConvertWorkFlowRuleToXMLStr, so that output must match the
 * stored text character for character.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Xml.Linq;

using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.DAL.SqlDal;
using Hqew.DMSFrame.DAL.SqlDal.ExpressionPaser;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Access;

using BeyondV3.Utility;
using Beyond.Entity.DBEntity;
using Beyond.Param.WorkFlow;

using Beyond.Param.Common;

using System.IO;
using Beyond.Param.Enum;

namespace Beyond.Business.WorkFlow
{
	/// <summary>
	/// 描述：工作流发起、审批方法
	/// </summary>
	public partial class WFE_WorkFlowEngerBLL : BaseBLL
	{
        /// <summary>
        /// Created on the first call to GetInstance and handed to every later caller.
        /// </summary>
        private static WFE_WorkFlowEngerBLL __instance = null;

        #region 通用方法
        /// <summary>
        /// BLL的实例方法，确保业务类对象的唯一性。
        /// 如果实例还未被创建，则第一次调用时，建立业务类实例；
        /// 以后调用均返回该实例，确保了业务类实例的唯一性
        /// </summary>
        /// <returns></returns>
        public static WFE_WorkFlowEngerBLL GetInstance()
        {
            if (__instance == null)
                __instance = new WFE_WorkFlowEngerBLL();

            return __instance;
        }
        #endregion

        /// <summary>
        /// 根据步骤列表、规则列表，获取下一步骤信息
        /// </summary>
        /// <param name="activityList"></param>
        /// <param name="ruleList"></param>
        /// <param name="CurrentStepIDList">当前步骤ID</param>
        /// <param name="ReferenceValue">审核参考数量</param>
        /// <param name="NextUserIds">返回下一步骤签核人ID</param>
        /// <returns></returns>
        private WFE_ActivityEntity GetNextStepsAndUserIdsByCurrentStep(List<WFE_ActivityEntity> activityList, List<WFE_RuleEntity> ruleList, string CurrentStepIDList
            , double ReferenceValue, ref string NextUserIds)
        {
            // Cleared first, so each early null return below leaves the caller with an empty
            // signer string rather than a value left over from an earlier call.
            NextUserIds = string.Empty;
            //先获取当前步骤经过规则后到达的步骤，再获取以下一步骤为起点的规则
            // 根据下一步骤ID获取
            var actList = activityList.Where(p => CurrentStepIDList.Contains(p.ActivityID.ToString())).Select(p => p.ActivityID);
            // String.Contains is a substring test on the ID text, so a comma-separated
            // CurrentStepIDList such as "guidA,guidB" selects both steps. The rules that begin at
            // any selected step are then collected.
            var RuleEntityList = ruleList.Where(p => actList.Contains(p.BeginActivityID)).ToList();

            if (RuleEntityList.Count == 0)//如果找不到下条规则，则返回null
            {
                return null;
            }

            // The join yields the end activity of each collected rule in activityList order, not
            // rule order. An activity reached by two of the rules appears twice.
            var NextStepIDList = (from a in activityList 
                                  join b in RuleEntityList 
                                      on a.ActivityID equals b.EndActivityID
                                  select a).ToList();
            if (NextStepIDList.Count == 0) // 没有多余的步骤
            {
                return null;
            }
            ///第一项类型
            if (NextStepIDList[0].Type.ToUpper() == "COMPLETION")
            {
                // If the first reached activity is COMPLETION (in any case), that activity is
                // returned with no signers, even when other branches were reached.
                NextUserIds = string.Empty;
                return NextStepIDList[0];
            }
            // Signers are gathered from all reached activities: User-type activities add their
            // ObjectID directly, and Position-type activities are expanded below into the members
            // of the group.
            List<int> userIdsList = new List<int>();
            List<int> postionIdsList = new List<int>();
            foreach (var item in NextStepIDList)
            {
                switch (item.ObjectType)
                {
                    case EnumWorkFlowUserSignObejctType.User:
                        userIdsList.Add(item.ObjectID);
                        break;
                    case EnumWorkFlowUserSignObejctType.Position:
                        postionIdsList.Add(item.ObjectID);
                        break;
                    default:
                        // Any other ObjectType abandons the whole lookup with null, even when the
                        // other activities were valid.
                        return null;    // 步骤类型错误
                }
            }
            if (postionIdsList.Count > 0)
            {
                // One query fetches the membership rows for all collected position IDs. If it
                // finds none, the method returns null even when direct users were already
                // gathered.
                var userGroupList = new Beyond.Business.Admin.Adm_UserGroupBLL().GetAdm_UserGroupByGroupIDList(postionIdsList).ToList();
                if (userGroupList.Count == 0)
                {
                    return null;    // 步骤类型错误
                }
                userIdsList.AddRange(userGroupList.Select(p => p.UserID.Value).ToList());
            }
            if (userIdsList.Count == 0)
            {
                NextUserIds = string.Empty;
            }

            // Builds a comma-terminated list that keeps duplicates: users 5 and 9 give "5,9,", and
            // no users give "".
            string UserIDs = string.Empty;
            userIdsList.ForEach(q => UserIDs = UserIDs + q.ToString() + ",");
            NextUserIds = UserIDs;
            // Only the first reached activity is returned, while NextUserIds covers the signers of
            // all reached activities.
            return NextStepIDList[0];
        }

        /// <summary>
        /// 创建工作流信息xml
        /// </summary>
        /// <param name="templateID"></param>
        /// <returns></returns>
        public string CreateWorkFlowInfoMap(int templateID, int userID, string remark, double referenceValue)
        {
            // A template ID below 1 and a missing template file both produce an empty string
            // instead of a map.
            if (templateID < 1) return "";
            //工作流文件路径
            string path = BeyondV3.Utility.ConfigHelper.ConfigPath + "XML\\WorkFlowXML\\" + templateID + ".xml";
            //工作流文件存在则打开
            if (!File.Exists(path))
            {
                return string.Empty;
            }
            // The template is loaded whole. Its root ID, Name and Description attributes are
            // copied into the new root as they are, so all three must be present on the template
            // root.
            XElement xElement = XElement.Load(path);
            StringBuilder map = new StringBuilder();
            map.Append("<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?>");
            map.Append("<WorkFlow");

            map.AppendFormat(" ID=\"{0}\" Name=\"{1}\" Description=\"{2}\">",
                    xElement.Attributes().ToList().FirstOrDefault(p => p.Name == "ID").Value,
                    xElement.Attributes().ToList().FirstOrDefault(p => p.Name == "Name").Value,
                    xElement.Attributes().ToList().FirstOrDefault(p => p.Name == "Description").Value
                );

            //活动的属性
            map.Append("<Activitys>");
            // Each Activity descendant must carry every attribute read here, because .Value is
            // read on each one. The query is deferred and runs at the ToList below.
            var Activity = from p in xElement.Descendants("Activity")
                           select new
                           {
                               ActivityID = p.Attribute("ActivityID").Value,
                               ActivityName = p.Attribute("ActivityName").Value,
                               Type = p.Attribute("Type").Value,
                               SignObjType = p.Attribute("SignObjType").Value,
                               ObjID = p.Attribute("ObjID").Value,
                               ExecuteFuctions = p.Attribute("ExecuteFuctions").Value,
                               BackExecuteFuctions = p.Attribute("BackExecuteFuctions").Value,
                               ActivityTitle = p.Attribute("ActivityTitle").Value,
                               ZIndex = p.Attribute("ZIndex").Value
                           };

            // Each template activity is re-emitted through DealWithStarAcctivity, which adds
            // ObjName, SignStatus and Remark and puts the starting user and remark on the INITIAL
            // activity.
            Activity.ToList().ForEach(p => map.Append(this.DealWithStarAcctivity(p.ActivityID,
                                                                                    p.ActivityName,
                                                                                    p.Type,
                                                                                    p.SignObjType,
                                                                                    p.ObjID,
                                                                                    userID, remark,
                                                                                    p.ExecuteFuctions,
                                                                                    p.ActivityTitle,
                                                                                    p.ZIndex,
                                                                                    p.BackExecuteFuctions
                                                                                   )));
            map.Append("</Activitys>");

            var rules = xElement.Element("Rules");
            // The Rules element is copied as serialized from the template. Later removals of rules
            // by text match therefore require the template's rule attributes to appear in the same
            // order and format that ConvertWorkFlowRuleToXMLStr writes.
            map.Append(rules.ToString());

            map.Append("</WorkFlow>");

            // The assembled map is pruned and numbered against the reference value. An empty
            // string from that step is returned as the result.
            string result = GetWfMapByCompareValue(map.ToString(),referenceValue);
            return result;
        }

        /// <summary>
        /// 处理WFMap中的开始活动（主要是拼接XML字符串）
        /// 开始活动包括：开始步骤
        /// </summary>
        /// <param name="activityID"></param>
        /// <param name="activityName"></param>
        /// <param name="actType"></param>
        /// <param name="signObjType"></param>
        /// <returns></returns>
        public string DealWithStarAcctivity(string activityID, string activityName, string actType, string signObjType, string objID, int userID, string remark
            , string executeFuctions, string activityTitle, string ZIndex, string backExecuteFuctions)
        {
            // Attributes are written in the same order ConvertWorkFlowActivityToXMLStr uses, from
            // ActivityID through Remark. This lets a node written here later be matched by
            // reserializing its parsed entity.
            StringBuilder map = new StringBuilder();
            map.Append("<Activity");
            map.AppendFormat(" ActivityID=\"{0}\"", activityID);
            map.AppendFormat(" ActivityName=\"{0}\"", activityName);
            map.AppendFormat(" Type=\"{0}\"", actType);
            map.AppendFormat(" SignObjType=\"{0}\"", signObjType);

            map.AppendFormat(" ExecuteFuctions=\"{0}\"", executeFuctions);//方法ID字符串
            map.AppendFormat(" BackExecuteFuctions=\"{0}\"", backExecuteFuctions);//方法ID字符串
            map.AppendFormat(" ActivityTitle=\"{0}\"", activityTitle);
            map.AppendFormat(" ZIndex=\"{0}\"", ZIndex);
            // string.Compare is case-sensitive here, so only a Type of exactly "INITIAL" takes the
            // starter branch, while other methods compare after ToUpper.
            if (string.Compare(actType, "INITIAL") == 0)
            {
                // The INITIAL step is filled with the starting user. The name is resolved using
                // the template's SignObjType, SignStatus is written as 1, and the remark is
                // escaped with SecurityElement.Escape.
                map.AppendFormat(" ObjID=\"{0}\"", userID);
                map.AppendFormat(" ObjName=\"{0}\"", GetUserNameAndPostionName(signObjType, (userID).ToString()));
                map.AppendFormat(" SignStatus=\"{0}\"", 1);
                map.AppendFormat(" Remark=\"{0}\"></Activity>", System.Security.SecurityElement.Escape(remark));
            }
            else
            {
                // The other steps keep the template's signer object, start with SignStatus 0 and
                // get an empty Remark.
                map.AppendFormat(" ObjID=\"{0}\"", objID);
                map.AppendFormat(" ObjName=\"{0}\"", GetUserNameAndPostionName(signObjType, objID));
                map.AppendFormat(" SignStatus=\"{0}\"", 0);
                map.Append(" Remark=\"\"></Activity>");
            }
            return map.ToString();
        }

        /// <summary>
        /// 根据第一步骤参考数量比较已经规则表，生成工作流xml
        /// 并解掉第一步参考数量无法经过的路径
        /// </summary>
        /// <param name="wfMap"></param>
        /// <param name="referenceValue">第一步骤参考数量</param>
        /// <returns></returns>
        private string GetWfMapByCompareValue(string wfMap,double referenceValue)
        {
            // Both lists are parsed from the assembled text. The entities are then changed and
            // reserialized so that their own node text can be found and swapped within wfMap.
            List<WFE_RuleEntity> RuleEntityList = GetRuleEntityList(wfMap);
            List<WFE_ActivityEntity> activityList = GetActivityEntityList(wfMap);
            // The walk starts at the INITIAL activity (compared in any case). A map without one
            // yields an empty string.
            var activity = activityList.Find(a => a.Type.ToUpper() == "INITIAL");
            if (null == activity)
            {
                return string.Empty;
            }

            var ruleIdList = RuleEntityList.FindAll(a => a.BeginActivityID == activity.ActivityID);
            if (null == ruleIdList) // 丢错了工作流文件
            {
                return string.Empty;
            }
            // An INITIAL activity with no outgoing rule also yields an empty string.
            if (ruleIdList.ToList().Count == 0)
            {
                return string.Empty;
            }

            string oldXMLActivityStr = "";
            // Serializing before and after setting ZIndex gives the exact old and new node text.
            // If the old text does not match what is stored, Replace leaves wfMap unchanged and no
            // error is raised.
            oldXMLActivityStr = this.ConvertWorkFlowActivityToXMLStr(activity);
            string newXMLActivityStr = "";
            activity.ZIndex = 1;
            newXMLActivityStr = this.ConvertWorkFlowActivityToXMLStr(activity);
            wfMap = wfMap.Replace(oldXMLActivityStr, newXMLActivityStr);

            List<WFE_RuleEntity> temp = new List<WFE_RuleEntity>();
            // Numbering along the kept path: INITIAL gets 1, and each activity reached afterwards
            // gets 2, 3 and so on, in walk order.
            int index = 2;
            // Each pass handles the outgoing rules of the current activity. When there are
            // several, one is kept and the others are removed, together with the activities that
            // only they lead to. The walk then moves to the end of the kept rule, and it stops at
            // an activity with no outgoing rule.
            while (ruleIdList.Count != 0)
            {
                temp.Clear();
                // temp starts as a copy of the outgoing rules. Losing rules are removed from it
                // below, so the rule to follow is left at temp[0].
                temp.AddRange(ruleIdList);
                oldXMLActivityStr = "";
                newXMLActivityStr = "";
                if (ruleIdList.Count > 1)
                {
                    var list = ruleIdList.OrderBy(p => p.CompareValue).Desc();
                    // Takes the first rule, in the order produced by the line above, whose
                    // CompareValue is at least the reference value. With thresholds 100 and 500
                    // and a reference of 300, only the 500 rule qualifies, so its branch is kept.
                    var RuleEntity = list.FirstOrDefault(p => p.CompareValue >= referenceValue);// 大于参考数量的值
                    // When no threshold reaches the reference value, a rule with CompareValue -2
                    // is used. Without one, the whole map collapses to an empty string.
                    if (null == RuleEntity)
                        RuleEntity = ruleIdList.FirstOrDefault(p => p.CompareValue == -2);// 模糊匹配
                    if (null == RuleEntity)
                    {
                        return "";
                    }
                    // The kept rule is taken out of ruleIdList, so the loop below walks only the
                    // losing rules. ruleIdList is a fresh FindAll result, so RuleEntityList itself
                    // is unchanged.
                    ruleIdList.Remove(RuleEntity);
                    foreach (var item in ruleIdList)
                    {
                        temp.Remove(item);

                        // The losing rule's node text is deleted. GetWorkFlowMap then removes the
                        // rule's end activity and, recursively, everything downstream that no
                        // other rule still reaches.
                        wfMap = wfMap.Replace(this.ConvertWorkFlowRuleToXMLStr(item), "");// 删除不符合参考数量要求的分支
                        wfMap = GetWorkFlowMap(wfMap, activityList, RuleEntityList, item.BeginActivityID, item.EndActivityID);
                        oldXMLActivityStr = "";
                        newXMLActivityStr = "";
                    }
                }
                if (temp.Count == 0)// 不存在起步骤或终止步骤相同的规则，就退出
                {
                    return "";
                }

                WFE_RuleEntity currentRule = new WFE_RuleEntity();
                if (temp.Count > 0)
                {
                    currentRule = temp[0];
                }
                else
                {
                    currentRule = null;
                }
                if (null == currentRule)
                {
                    return "";
                }
                // The walk advances to the kept rule's end activity, which gets the next ZIndex
                // through the same before-and-after text swap.
                activity = activityList.Find(a => a.ActivityID == currentRule.EndActivityID);
                oldXMLActivityStr = this.ConvertWorkFlowActivityToXMLStr(activity);
                newXMLActivityStr = "";

                activity.ZIndex = index;
                newXMLActivityStr = this.ConvertWorkFlowActivityToXMLStr(activity);
                wfMap = wfMap.Replace(oldXMLActivityStr, newXMLActivityStr);
                oldXMLActivityStr = "";
                newXMLActivityStr = "";
                index++;
                // The outgoing rules of the new current activity drive the next pass. When there
                // are none, the loop ends and the pruned, numbered map is returned.
                ruleIdList = RuleEntityList.FindAll(a => a.BeginActivityID == activity.ActivityID);
            }
            return wfMap;
        }

        /// <summary>
        /// 删除参数指定的活动以及与此活动相关的所有规则、活动
        /// </summary>
        /// <param name="wfMap"></param>
        /// <param name="activityList"></param>
        /// <param name="ruleList"></param>
        /// <param name="BeginActivityID">用GUID类型，以免使用了>=，=，<=等无效弱引用(如：添加方法看<see cref="GetNextActivityEntity"/></param>
        /// <param name="EndActivityID">用GUID类型，以免使用了>=，=，<=等无效弱引用(如：添加方法看<see cref="GetNextActivityEntity"/></param>
        /// <returns></returns>
        private string GetWorkFlowMap(string wfMap, List<WFE_ActivityEntity> activityList, List<WFE_RuleEntity> ruleList, Guid? BeginActivityID, Guid? EndActivityID)
        {
            // Removes an activity only when no rule from a different begin activity still ends at
            // it, then cuts its outgoing rules and recurses into their ends. Example: with A→B→D
            // and A→C→D, dropping A→C deletes C and C→D, but D stays because B→D still reaches it.
            WFE_ActivityEntity entity1 = new WFE_ActivityEntity();
            entity1 = activityList.FirstOrDefault(a => a.ActivityID == EndActivityID);
            WFE_RuleEntity entity2 = new WFE_RuleEntity();
            if (null != entity1)
            {
                // Rules that start at BeginActivityID are ignored, so the rule just deleted by the
                // caller does not count as a remaining way in.
                entity2 = ruleList.FirstOrDefault(a => a.EndActivityID == EndActivityID && a.BeginActivityID != BeginActivityID);
            }
            else
            {
                entity2 = null;
            }

            // No other incoming rule exists, so the activity's node text is cut out of the map.
            // Its outgoing rules follow, each with a recursive call for its end activity.
            if (null == entity2)
            {
                wfMap = wfMap.Replace(this.ConvertWorkFlowActivityToXMLStr(entity1), "");

                var temp = ruleList.FindAll(a => a.BeginActivityID == entity1.ActivityID);
                if (temp.Count > 0)
                {
                    foreach (var item in temp)
                    {
                        wfMap = wfMap.Replace(this.ConvertWorkFlowRuleToXMLStr(item), "");

                        // Recursion depth follows the length of the orphaned chain. ruleList is
                        // not updated, so rules already cut from the text still take part in the
                        // incoming-rule test.
                        wfMap = GetWorkFlowMap(wfMap, activityList, ruleList, item.BeginActivityID, item.EndActivityID);
                    }
                }
            }

            return wfMap;
        }

        /// <summary>
        /// 根据步骤签核人类型（人员{userID}/职位{revoke}）解析姓名和职位名称
        /// 用于创建工作流信息和缓存中
        /// </summary>
        /// <param name="signObjType"></param>
        /// <param name="objID"></param>
        /// <returns></returns>
        public string GetUserNameAndPostionName(string signObjType, string objID)
        {
            // An objID that does not parse to a positive integer, including empty text, yields an
            // empty name before signObjType is looked at.
            int id = 0;
            int.TryParse(objID, out id);
            if (!(id > 0))
            {
                return string.Empty;
            }
            string result = string.Empty;
            // int.TryParse sets type to 0 when it fails, so a non-numeric signObjType falls into
            // case 0 rather than the default.
            int type = -1;
            int.TryParse(signObjType, out type);
            switch (type)
            {
                case 0:
                    result = "结束";
                    break;
                // Type 1 resolves a user and puts the names of the user's groups, joined by
                // commas, in front of the user name. For example, groups Sales and QA with user
                // user1 give "Sales,QA:user1".
                case 1:
                    var entity = new Beyond.Business.Admin.Adm_UserBLL().GetEntity(id);
                    if (null == entity) return string.Empty;
                    var str = new StringBuilder();
                    var userGroupList = new Beyond.Business.Admin.Adm_UserGroupBLL().GetAdminGroupByUserID(entity.UserID.Value);
                    if (userGroupList != null && userGroupList.Count > 0)
                    {
                        List<int> groupIDList = userGroupList.Select(p => p.GroupID.Value).ToList();
                        if (groupIDList.Count > 0)
                        {
                            List<Adm_Group> groupList = new Beyond.Business.Admin.Adm_GroupBLL().GetGroupByGroupID(groupIDList.ToArray());
                            if (groupList != null && groupList.Count > 0)
                            {
                                groupList.ForEach(p => str.AppendFormat("{0},", p.GroupName));
                            }
                        }
                    }
                    // Each appended group adds a comma, so Length > 1 means at least one non-empty
                    // group name was written. The trailing comma is dropped. A single group with
                    // an empty name leaves only "," and falls through to the bare user name.
                    if (str.Length > 1)
                    {
                        str.Remove(str.Length - 1, 1);
                        result = string.Format("{0}:{1}", str.ToString(), entity.UserName);
                    }
                    else
                        result = entity.UserName;
                    break;
                // Type 2 maps a group ID to its group name, and unknown IDs give an empty string.
                case 2:
                    var groupEntity = new Beyond.Business.Admin.Adm_GroupBLL().GetEntity(id);
                    if (null == groupEntity) return string.Empty;
                    result = groupEntity.GroupName;
                    break;
                default:
                    return result = string.Empty;
            }

            return result;
        }
        /// <summary>
        /// Turns a signer object into user IDs. A User ID comes back as it is, with no trailing
        /// comma. A Position ID becomes its members as "3,7,". Anything else, including a Position
        /// ID of 0 or below or a group with no members, gives "".
        /// </summary>
        private string GetUserIDsByUserIDorPositionID(int id, int type)
        {
            switch (type)
            {
                case EnumWorkFlowUserSignObejctType.User:
                    return id.ToString();
                case EnumWorkFlowUserSignObejctType.Position:
                    if (id > 0)
                    {
                        var list = new Beyond.Business.Admin.Adm_UserGroupBLL().GetAdminGroupByGroupID(id);
                        if (list.Count == 0)
                        {
                            return "";
                        }
                        else
                        {
                            List<int> userList = new List<int>();
                            userList.AddRange(list.Select(p => p.UserID.Value).ToList());
                            string UserIDs = string.Empty;
                            userList.ForEach(q => UserIDs = UserIDs + q.ToString() + ",");
                            return UserIDs;
                        }
                    }
                    break;
                default:
                    return "";
            }
            return "";
        }
        #region 解析XML字符串
        /// <summary>
        /// 根据规则对活动集合排序
        /// </summary>
        /// <param name="activitys"></param>
        /// <param name="rules"></param>
        /// <returns></returns>
        public List<WFE_ActivityEntity> SortActivityList(List<WFE_ActivityEntity> activitys,List<WFE_RuleEntity> rules)
        {
            // The chain starts at the activity whose Type is exactly "INITIAL". That entity is
            // given ZIndex 1 and is removed from the caller's list, so the passed list is changed.
            List<WFE_ActivityEntity> entityList = new List<WFE_ActivityEntity>();
            var entityInitial = activitys.FirstOrDefault(p => p.Type == "INITIAL");
            if (null == entityInitial)
            {
                return null;
            }
            entityInitial.ZIndex = 1;
            entityList.Add(entityInitial);
            activitys.Remove(entityInitial);
            // The chain grows once per rule, giving rules.Count + 1 entries. Each step follows the
            // first rule that leaves the previous entry.
            int count = rules.Count;
            WFE_ActivityEntity temp = new WFE_ActivityEntity();
            for (int i = 0; i < count; i++)
            {
                if (i == 0)
                {
                    // FirstOrDefault over the same lists returns the same object both times. The
                    // ZIndex set on temp therefore also shows on the entry added just after.
                    temp = this.GetNextActivityEntity(activitys, rules, entityInitial.ActivityID);
                    // Only the first two entries are renumbered here, to 1 and 2. Later entries
                    // keep the ZIndex parsed from the map, and the caller sorts on that value.
                    temp.ZIndex = i + 2;
                    entityList.Add(this.GetNextActivityEntity(activitys, rules, entityInitial.ActivityID));
                }
                else
                {
                    entityList.Add(this.GetNextActivityEntity(activitys, rules, temp.ActivityID));
                    temp = this.GetNextActivityEntity(activitys, rules, temp.ActivityID);
                }
            }
            return entityList;
        }

        /// <summary>
        /// 获取下一个活动项
        /// </summary>
        /// <param name="activitys"></param>
        /// <param name="rules"></param>
        /// <param name="activityID"></param>
        /// <returns></returns>
        public WFE_ActivityEntity GetNextActivityEntity(List<WFE_ActivityEntity> activitys, List<WFE_RuleEntity> rules,Guid activityID)
        {
            // When several rules leave activityID, only the first in rule order is followed, and
            // its end activity is looked up in activitys.
            var rule = rules.FirstOrDefault(a => a.BeginActivityID == activityID);
            return activitys.FirstOrDefault(p => p.ActivityID == rule.EndActivityID);
        }

        /// <summary>
        /// 将WFMap中的字符串解析到<see cref="WFE_ActivityEntity"/>中
        /// </summary>
        /// <param name="wfMap"></param>
        /// <returns></returns>
        public List<WFE_ActivityEntity> GetActivityEntityList(string wfMap)
        {
            // A null or empty map yields null rather than an empty list.
            // SignWorkFlowTransactionScope tests for both null and zero entries.
            if (string.IsNullOrEmpty(wfMap)) return null;
            // Every Activity element must carry each attribute read below, and ActivityID must be
            // GUID text. Empty ObjID and SignStatus are turned into "0" before StrToInt. The
            // deferred Select runs at the ToList, so parse errors surface from this call.
            XElement xElement = XElement.Parse(wfMap);
            var Activity = xElement.Descendants("Activity").Select(p => new WFE_ActivityEntity()
            {
                ActivityID = new Guid(p.Attribute("ActivityID").Value),
                ActivityName = p.Attribute("ActivityName").Value,
                Type = p.Attribute("Type").Value,
                ObjectType = BeyondV3.Utility.Utils.StrToInt(p.Attribute("SignObjType").Value),
                ObjectID = BeyondV3.Utility.Utils.StrToInt(string.IsNullOrEmpty(p.Attribute("ObjID").Value) ? "0" : p.Attribute("ObjID").Value),
                ObjectName = p.Attribute("ObjName").Value,
                Remark = p.Attribute("Remark").Value,
                SignStatus = BeyondV3.Utility.Utils.StrToInt((string)(string.IsNullOrEmpty(p.Attribute("SignStatus").Value) ? "0" : p.Attribute("SignStatus").Value)),
                ExecuteFuctions = p.Attribute("ExecuteFuctions").Value,
                BackExecuteFuctions = p.Attribute("BackExecuteFuctions").Value,
                ActivityTitle = p.Attribute("ActivityTitle").Value,
                ZIndex = BeyondV3.Utility.Utils.StrToInt(p.Attribute("ZIndex").Value)
            });

            return Activity.ToList();
        }
        /// <summary>
        /// 将WFMap中的字符串解析到<see cref="WFE_RuleEntity"/>中
        /// </summary>
        /// <param name="wfMap"></param>
        /// <returns></returns>
        public List<WFE_RuleEntity> GetRuleEntityList(string wfMap)
        {
            if (string.IsNullOrEmpty(wfMap)) return null;

            XElement xElement = XElement.Parse(wfMap);

            var Rule = xElement.Descendants("Rule").Select(p => new WFE_RuleEntity
            {
                RuleID = new Guid(p.Attribute("RuleID").Value),
                LineType = p.Attribute("LineType").Value,
                RuleName = p.Attribute("RuleName").Value,
                BeginActivityID = new Guid(p.Attribute("BeginActivityID").Value),
                EndActivityID = new Guid(p.Attribute("EndActivityID").Value),
                BeginPointX = BeyondV3.Utility.Utils.StrToInt(p.Attribute("BeginPointX").Value.Split('.')[0]),
                BeginPointY = BeyondV3.Utility.Utils.StrToInt(p.Attribute("BeginPointY").Value.Split('.')[0]),
                EndPointX = BeyondV3.Utility.Utils.StrToInt(p.Attribute("EndPointX").Value.Split('.')[0]),
                EndPointY = BeyondV3.Utility.Utils.StrToInt(p.Attribute("EndPointY").Value.Split('.')[0]),
                TurnPoint1X = BeyondV3.Utility.Utils.StrToInt(p.Attribute("TurnPoint1X").Value.Split('.')[0]),
                TurnPoint1Y = BeyondV3.Utility.Utils.StrToInt(p.Attribute("TurnPoint1Y").Value.Split('.')[0]),
                TurnPoint2X = BeyondV3.Utility.Utils.StrToInt(p.Attribute("TurnPoint2X").Value.Split('.')[0]),
                TurnPoint2Y = BeyondV3.Utility.Utils.StrToInt(p.Attribute("TurnPoint2Y").Value.Split('.')[0]),
                ZIndex = BeyondV3.Utility.Utils.StrToInt(p.Attribute("ZIndex").Value),
                RuleConditionBegin = Convert.ToDouble(p.Attribute("RuleConditionBegin").Value),
                RuleConditionEnd = Convert.ToDouble(p.Attribute("RuleConditionEnd").Value),
                CompareValue = Convert.ToDouble(p.Attribute("CompareValue").Value),
            });
            return Rule.ToList();
        }
        #endregion
        #region 活动对象转换成XML节点字符串
        /// <summary>
        /// 将活动对象转换成XML节点字符串
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string ConvertWorkFlowActivityToXMLStr(WFE_ActivityEntity entity)
        {
            // Attributes are written in a fixed order. GUIDs use the default lowercase hyphenated
            // form, and only ObjName and Remark are escaped. PositionX and PositionY are not
            // written. A stored node matches only if it was written in this same form.
            StringBuilder map = new StringBuilder();
            map.AppendFormat("<Activity ActivityID=\"{0}\"", entity.ActivityID);
            map.AppendFormat(" ActivityName=\"{0}\"", entity.ActivityName);
            map.AppendFormat(" Type=\"{0}\"", entity.Type);
            map.AppendFormat(" SignObjType=\"{0}\"", entity.ObjectType);
            map.AppendFormat(" ExecuteFuctions=\"{0}\"", entity.ExecuteFuctions);
            map.AppendFormat(" BackExecuteFuctions=\"{0}\"", entity.BackExecuteFuctions);
            map.AppendFormat(" ActivityTitle=\"{0}\"", entity.ActivityTitle);
            map.AppendFormat(" ZIndex=\"{0}\"", entity.ZIndex);
            map.AppendFormat(" ObjID=\"{0}\"", entity.ObjectID);
            map.AppendFormat(" ObjName=\"{0}\"", System.Security.SecurityElement.Escape(entity.ObjectName));
            map.AppendFormat(" SignStatus=\"{0}\"", entity.SignStatus);
            map.AppendFormat(" Remark=\"{0}\"></Activity>", System.Security.SecurityElement.Escape(entity.Remark));
            return map.ToString();
        }
        /// <summary>
        /// 将规则对象转换成XML节点字符串
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string ConvertWorkFlowRuleToXMLStr(WFE_RuleEntity entity)
        {
            // A rule node in the map matches this output only if its text is identical. That means
            // the same attribute order, integer coordinates, and the same double formatting of the
            // condition bounds and CompareValue. RuleType is not written.
            StringBuilder map = new StringBuilder();
            map.AppendFormat("<Rule RuleID=\"{0}\"", entity.RuleID);
            map.AppendFormat(" RuleName=\"{0}\"", entity.RuleName);
            map.AppendFormat(" LineType=\"{0}\"", entity.LineType);
            map.AppendFormat(" RuleConditionBegin=\"{0}\"", entity.RuleConditionBegin);
            map.AppendFormat(" RuleConditionEnd=\"{0}\"", entity.RuleConditionEnd);
            map.AppendFormat(" BeginActivityID=\"{0}\"", entity.BeginActivityID);
            map.AppendFormat(" EndActivityID=\"{0}\"", entity.EndActivityID);
            map.AppendFormat(" BeginPointX=\"{0}\"", entity.BeginPointX);
            map.AppendFormat(" BeginPointY=\"{0}\"", entity.BeginPointY);
            map.AppendFormat(" EndPointX=\"{0}\"", entity.EndPointX);
            map.AppendFormat(" EndPointY=\"{0}\"", entity.EndPointY);
            map.AppendFormat(" TurnPoint1X=\"{0}\"", entity.TurnPoint1X);
            map.AppendFormat(" TurnPoint1Y=\"{0}\"", entity.TurnPoint1Y);
            map.AppendFormat(" TurnPoint2X=\"{0}\"", entity.TurnPoint2X);
            map.AppendFormat(" TurnPoint2Y=\"{0}\"", entity.TurnPoint2Y);
            map.AppendFormat(" ZIndex=\"{0}\"", entity.ZIndex);
            map.AppendFormat(" CompareValue=\"{0}\"></Rule>", entity.CompareValue);
            return map.ToString();
        }
        #endregion
        #region 根据对象类型和对象类型获取工作流信息
        /// <summary>
        /// 根据对象类型和对象类型获取工作流信息
        /// </summary>
        /// <param name="obejctType"></param>
        /// <param name="objectID"></param>
        /// <returns></returns>
        public List<WFE_WorkFlowEntiy> GetWorkFlowByObjectIDAndType(int obejctType, string objectID,ref string msg)
        {
            // An obejctType below 1 or an empty objectID sets msg and returns null. On success msg
            // is "1".
            if (obejctType < 1)
            {
                msg = "ObejctType参数不能为空";
                return null;
            }
            if (string.IsNullOrEmpty(objectID))
            {
                msg = "参数不能为空";
                return null;
            }

            int count = 0;
            // count is passed by value, so it stays 0 here. All workflow rows for the object are
            // fetched, and an empty result is reported as no records.
            var query = base.GetList<WFE_WorkFlowInfo>(count, null, new WhereClip<WFE_WorkFlowInfo>(p => p.ObjectType == obejctType && p.ObjectID == objectID), null);
            if (null == query)
            {
                msg = "无返回记录";
                return null;
            }
            if (query.ToList().Count == 0)
            {
                msg = "无返回记录";
                return null;
            }
            // Only rows with WFSTatus 0 are projected, so a non-empty query can still return an
            // empty list with msg "1". The .Value reads need those nullable columns set. Each row
            // causes up to three user-name queries.
            var list = (from l in query.ToList()
                            where l.WFSTatus == 0
                            select new WFE_WorkFlowEntiy()
                            {
                                WfID = l.WorkFlowInfoID.Value,
                                WFName = l.WFName,
                                CreateTime = l.CreateTime.Value,
                                CurrenStepID = l.CurrenStepID,
                                NextStepID = l.NextStepID,
                                ObjectID = l.ObjectID,
                                ObjectType = l.ObjectType.Value,
                                ReferenceValue = l.ReferenceValue.Value,
                                StartUserID = l.StartUserID.Value,
                                WFMap = l.WFMap,
                                WFSTatus = l.WFSTatus.Value,
                                WFTemplateID = l.WFTemplateID.Value,
                                WFType = l.WFType.Value,
                                CurrentUserID = l.CurrentUser,
                                NextUserId = l.NextUserId,
                                UpdateTime = l.UpdateTime.Value,
                                WorkFlowGUID = l.WorkFlowGUID.Value,
                                CurrentUserNames = GetAdm_UserListByIDList(l.CurrentUser),
                                NextUserNames = GetAdm_UserListByIDList(l.NextUserId),
                                WFStatusName = EnumBase.GetZHCNDescription(typeof(EnumWorkFlowStatus), l.WFSTatus.Value),
                                StartUserName=GetAdm_UserListByIDList(l.StartUserID.Value.ToString())
                            });
            
            msg = "1";
            return list.ToList();
        }
        #endregion

        #region 根据签核人信息自动签核
        /// <summary>
        /// 根据签核人信息自动签核,申请人就是签核人。
        /// </summary>
        /// <param name="workFlowGUID">工作流GUID</param>
        /// <param name="wFE_WorkFlowInfo">工作流</param>
        /// <param name="activityEntityList"></param>
        /// <param name="tsEntity"></param>
        private void WorkFlowAuto(string trueName, Guid workFlowGUID, WFE_WorkFlowInfo wFE_WorkFlowInfo, List<WFE_ActivityEntity> activityEntityList,ref TransactionScopeEntity tsEntity)
        {
            #region 普通Linq转换方式
            // The signer names are resolved through GetUserNameAndPostionName when the join below
            // is enumerated. The join keeps activityEntityList order.
            var temp = from a in activityEntityList
                       select new
                       {
                           userName = GetUserNameAndPostionName(a.ObjectType.ToString(), a.ObjectID.ToString()),
                           a.ActivityID
                       };
            var list = from a in activityEntityList
                       join b in temp
                           on a.ActivityID equals b.ActivityID
                       select new
                       {
                           a.ObjectID,
                           b.userName,
                           a.ActivityID,
                           a.ActivityName,
                           a.ActivityTitle,
                           a.ExecuteFuctions,
                           a.ObjectName,
                           a.ObjectType,
                           a.PositionX,
                           a.PositionY,
                           a.Remark,
                           a.SignStatus,
                           a.Type,
                           a.ZIndex
                       };
            #endregion
            // i pairs each joined row with activityEntityList[i]. This holds while every
            // ActivityID is unique, so that the join yields exactly one row per activity in the
            // same order.
            int i = 0;
            foreach (var item in list)
            {
                int objID = item.ObjectID;
                string objName = item.userName;
                // Only the first activity, and only when it is INITIAL, is recorded under the
                // starting user and trueName. All others use the resolved signer.
                if (i == 0 && !string.IsNullOrEmpty(item.Type) && item.Type.ToUpper() == "INITIAL")
                {
                    objID = wFE_WorkFlowInfo.StartUserID.Value;
                    objName = trueName;
                }

                // Each activity gets a PASS step record with WFInfoID 0, added to tsEntity rather
                // than saved here.
                WFE_WorkFlowSteps entity = new WFE_WorkFlowSteps()
                {
                    Comments = "系统自动签核",
                    CreateTime = DateTime.Now,
                    CreateUserID = objID,
                    CreateUserName = objName,
                    OperateType = (int)EnumStepOperate.PASS,
                    WFInfoID = 0,
                    ActivityID = item.ActivityID,
                    WorkFlowGUID = workFlowGUID,
                };
                tsEntity.AddTS(entity);

                var activityEntity = activityEntityList[i];
                var oldXMLActivityStr = ConvertWorkFlowActivityToXMLStr(activityEntity);
                activityEntity.Remark = entity.Comments;
                // In the map node, an ObjectID of -1 is replaced by the starting user, and the
                // node's name, type and status are overwritten through the usual before-and-after
                // text swap.
                activityEntity.ObjectID = item.ObjectID == -1 ? wFE_WorkFlowInfo.StartUserID.Value : item.ObjectID;
                activityEntity.ObjectName = item.userName;
                activityEntity.ObjectType = 1;
                activityEntity.SignStatus = 2;
                var newXMLActivityStr = ConvertWorkFlowActivityToXMLStr(activityEntity);
                wFE_WorkFlowInfo.WFMap = wFE_WorkFlowInfo.WFMap.Replace(oldXMLActivityStr, newXMLActivityStr);
                // CurrenStepID and CurrentUser end up pointing at the last activity processed.
                wFE_WorkFlowInfo.CurrenStepID = entity.ActivityID.Value.ToString();
                wFE_WorkFlowInfo.CurrentUser = activityEntity.ObjectID.ToString();
                i++;
            }
            // Once every activity is processed, the flow is marked complete with no next step or
            // user, and the edited info row is added to tsEntity for update by WorkFlowGUID.
            wFE_WorkFlowInfo.IsComplete = true;
            wFE_WorkFlowInfo.NextStepID = string.Empty;
            wFE_WorkFlowInfo.NextUserId = string.Empty;
            wFE_WorkFlowInfo.WFSTatus = EnumWorkFlowStatus.Completed;
            tsEntity.EditTS(wFE_WorkFlowInfo, new WhereClip<WFE_WorkFlowInfo>(q => q.WorkFlowGUID == workFlowGUID));
        }
        #endregion

        #region 开启工作流自动执行功能接口
        /// <summary>
        /// Runs the functions bound to steps that are not yet complete, in list order, sharing the
        /// caller's tsEntity. It returns null when all succeed, or a result with WfID -1 at the
        /// first failure.
        /// </summary>
        private WFE_BeginWorkFlowResult WorkFlowAutoSetp(string currenStepID, List<WFE_StepsFunctions> stepFunctionsList
                                        , bool isAutoSign, WFE_BeginWorkFlowParam param
                                        , WFE_WorkFlowInfo wfFE_WorkFlowInfo, ref TransactionScopeEntity tsEntity)
        {
            string result = "";
            WFE_FunctionsInfo entity = null;

            foreach (var item in stepFunctionsList)
            {
                if (item.IsComplete == (int)EnumBoolean.True)
                {
                    continue;
                }
                // A function ID with no WFE_FunctionsInfo row is skipped, and its item is not
                // marked complete.
                entity = Get<WFE_FunctionsInfo>(null, new WhereClip<WFE_FunctionsInfo>(a => a.FunctionID == item.FunctionID.Value), null);
                if (null == entity)
                {
                    continue;
                }
                WFE_AutoFunctionParam autoParam = new WFE_AutoFunctionParam()
                {
                    ObjectEntity = param.ObjectEntity,
                    ObjectID = param.SignObjectID,
                    UserID = param.StartUserID+"",
                    Remark = "发起流程",
                    OperationType = (int)EnumStepOperate.START+"",
                    WorkFlowEntity = wfFE_WorkFlowInfo,
                    IsAutoSign = isAutoSign
                };
                // With isAutoSign, the start remark and START operation are used only when
                // currenStepID equals the flow's current step, compared in any case. Otherwise the
                // function runs as an automatic PASS.
                if (isAutoSign)
                {
                    if (currenStepID.ToUpper() == wfFE_WorkFlowInfo.CurrenStepID.ToUpper())
                    {
                        result = this.AutoDoFunctions(entity, autoParam, ref tsEntity);
                    }
                    else
                    {
                        autoParam.Remark = "自动审核流程";
                        autoParam.OperationType = (int)EnumStepOperate.PASS+"";
                        result= this.AutoDoFunctions(entity, autoParam, ref tsEntity);
                    }
                }
                else
                    result = this.AutoDoFunctions(entity, autoParam, ref tsEntity);

                    // Non-empty text from AutoDoFunctions means failure. An empty or null result
                    // marks the item complete in memory only; this method does not write that flag
                    // anywhere.
                    if (!string.IsNullOrEmpty(result))
                    {
                        return new WFE_BeginWorkFlowResult()
                       {
                              Message = "执行方法失败,"+result,
                              WfID = -1
                        };
                    }
                    item.IsComplete = (int)EnumBoolean.True;
            }
            return null;
        }
        #endregion

        #region  发送邮件
        /// <summary>
        /// 描述：发送邮件备审核消息
        /// </summary>
        /// <param name="wFE_WorkFlowInfo">审核信息</param>
        /// <returns></returns>
        private bool SendSignEmail(WFE_WorkFlowInfo wFE_WorkFlowInfo)
        {
            string ids = "";

            string WorkFlowName = wFE_WorkFlowInfo.WFName;                  //获取工作流名称
            int WFSTatus = wFE_WorkFlowInfo.WFSTatus.Value;                 //获取状态
            // While the flow is open, recipients are the next signers. Once it is complete, the
            // recipient is the current user.
            if (wFE_WorkFlowInfo.IsComplete.Value == false)                 //如果工作流没有结束，就直接发送给下一步的审核人
            {
                ids = wFE_WorkFlowInfo.NextUserId;                          //就将下一步审核人id存入id数组中
            }
            else                                                            //如果工作已经完成，直接发送邮件给当前操作者
            {
                ids = wFE_WorkFlowInfo.CurrentUser;                         //正常情况下获取一个id，通过一个部分
            }

            DateTime sendDateTime = DateTime.Now;                           //获取当前时间
            // Empty entries from doubled, leading or trailing commas are dropped, so "5,9," gives
            // the two IDs 5 and 9.
            string[] idsArr = ids.Split(',').Where(p => p != "").ToArray(); //去除",",并分割得到字符串

            foreach (string toID in idsArr)
            {
                Adm_User toUser = Beyond.Business.Admin.Adm_UserBLL.GetInstance().GetEntity(Utils.StrToInt(toID));
                if (null != toUser)
                {
                }
            }

            return false;
        }
        #endregion
        #region  签核工作流(事务)
        /// <summary>
        /// 签核工作流(事务)
        /// </summary>
        /// <param name="parm">签核工作流参数</param>
        /// <returns></returns>
        public WFE_SignWorkFlowResult SignWorkFlowTransactionScope(WFE_SignWorkFlowParam parm)
        {
            #region 验证参数
            //验证参数
            if (null == parm || parm.WorkFlowGUID == null || parm.WorkFlowGUID == Guid.Empty)
            {
                return new WFE_SignWorkFlowResult() { Message = "参数为空,请联系管理员", Success = false };
            }
            if (parm.UserID < 1)
            {
                return new WFE_SignWorkFlowResult() { Success = false, Message = "用户未登录" };
            }
            // OperationType must lie between 1 and 5. A value in range that matches no case below
            // is rejected again by the switch default.
            if (parm.OperationType > 5 || parm.OperationType < 1)
            {
                return new WFE_SignWorkFlowResult() { Success = false, Message = "操作类型错误" };
            }
            if (string.IsNullOrEmpty(parm.TrueName))
            {
                return new WFE_SignWorkFlowResult() { Success = false, Message = "用户真实姓名不能为空" };
            }
            #endregion
            #region 工作流是否存在、正在审核中、评估费用、工作流信息是否正确
            // The flow is loaded by GUID and may be signed only while its status is EnterWorkFlow.
            // Any other status returns a message that names that status.
            var wFE_WorkFlowInfo = new WFE_WorkFlowInfoBLL().GetEntityGUID(parm.WorkFlowGUID);
            if (null == wFE_WorkFlowInfo || null == wFE_WorkFlowInfo.WFSTatus)
            {
                return new WFE_SignWorkFlowResult() { Success = false, Message = "工作流信息读取错误" };
            }
            if (wFE_WorkFlowInfo.WFSTatus != EnumWorkFlowStatus.EnterWorkFlow)
            {
                var str= EnumBase.GetZHCNDescription(typeof(EnumWorkFlowStatus), wFE_WorkFlowInfo.WFSTatus.Value);
                if (string.IsNullOrEmpty(str)) return new WFE_SignWorkFlowResult() { Success = false, Message = "流程信息错误" };
                else return new WFE_SignWorkFlowResult() { Success = false, Message = "流程已经" + str + "，不能重复签核" };
            }
            #endregion
            #region 流程信息是否对应
            DateTime nowDateTime = DateTime.Now;
            TransactionScopeEntity tsEntity = new TransactionScopeEntity();
            // These entities are serialized again later to find their node text in WFMap, so they
            // have to reproduce the stored XML exactly.
            List<WFE_ActivityEntity> activityEntityList = GetActivityEntityList(wFE_WorkFlowInfo.WFMap);
            if (null == activityEntityList || activityEntityList.Count < 1)
            {
                return new WFE_SignWorkFlowResult() { Success = false, Message = "流程步骤为空" };
            }
            List<WFE_RuleEntity> ruleEntityList = GetRuleEntityList(wFE_WorkFlowInfo.WFMap);
            if (null == ruleEntityList || ruleEntityList.Count < 1)
            {
                return new WFE_SignWorkFlowResult() { Success = false, Message = "流程规则为空" };
            }
            // The chain order from SortActivityList is then reordered by ZIndex. Later lookups,
            // the add-sign renumbering and the back-step index arithmetic all depend on this
            // order.
            activityEntityList = SortActivityList(activityEntityList, ruleEntityList);
            var activityEntityListQuery = activityEntityList.OrderBy(f => f.ZIndex.Asc());
            activityEntityList = activityEntityListQuery.ToList();
            WFE_ActivityEntity act = new WFE_ActivityEntity();
            // If StepID names an activity that is absent or already signed, act is null and the
            // block below works out the step from CurrenStepID instead.
            act = activityEntityList
            .FirstOrDefault(
                p => p.ActivityID == parm.StepID// 当前步骤ID是否等于步骤ID
                    && p.SignStatus == (int)EnumBoolean.False /*未签核*/);
            #endregion
            #region 判断当前登录人和当前节点的人是否匹配
            // CurrenStepID may hold several comma-separated GUIDs. Every unsigned activity reached
            // by a rule from any of them is a candidate, and the caller must be one of their
            // direct users or a member of one of their position groups.
            if (null == act) // 步骤文件为空，要添加步骤
            {
                string strActID = "";
                strActID = wFE_WorkFlowInfo.CurrenStepID;
                string[] strActIDs = strActID.Split(',');
                if (strActIDs.Length < 1)
                {
                    return new WFE_SignWorkFlowResult() { Success = false, Message = "获取当前步骤失败0" };
                }
                List<Guid> nextStepIDList = new List<Guid>();
                List<Guid> currentIDList = new List<Guid>();
                try
                {
                    foreach (string item in strActIDs)
                    {
                        // A non-GUID entry in CurrenStepID throws here, and the catch reports it
                        // with the exception message.
                        currentIDList.Add(new Guid(item));
                    }

                    /// 检查BeginActivityID签核人.ObjectID是不是签核人
                    nextStepIDList.AddRange((from a in activityEntityList
                                          join b in ruleEntityList
                                            on a.ActivityID equals b.EndActivityID
                                          where (a.SignStatus == (int)EnumBoolean.False && currentIDList.Contains(b.BeginActivityID))
                                          select new { a, b }).Where(a =>
                                              a.a.SignStatus == (int)EnumBoolean.False
                                              && currentIDList.Contains(a.b.BeginActivityID)
                                          ).Select(a => a.a.ActivityID));
                }
                catch (Exception ex)
                {
                    return new WFE_SignWorkFlowResult() { Success = false, Message = "获取下一步骤失败," + ex.Message };
                }

                if (nextStepIDList.Count < 1)
                {
                    return new WFE_SignWorkFlowResult() { Success = false, Message = "获取下一步骤失败，标识0" };
                }
                List<WFE_ActivityEntity> nextActivityList = activityEntityList.Where(p => nextStepIDList.Contains(p.ActivityID)).ToList();
                if (nextActivityList.Count < 1)
                {
                    return new WFE_SignWorkFlowResult() { Success = false, Message = "获取下一步骤失败，标识0" };
                }
                var userIdsList = new List<int>();
                var postionIdsList = new List<int>();
                foreach (var item in nextActivityList)
                {
                    switch (item.ObjectType)
                    {
                        case EnumWorkFlowUserSignObejctType.User:
                            userIdsList.Add(item.ObjectID);
                            break;
                        case EnumWorkFlowUserSignObejctType.Position:
                            postionIdsList.Add(item.ObjectID);
                            break;
                        default:
                            return new WFE_SignWorkFlowResult() { Success = false, Message = "获取签核人类型失败" };
                    }
                }
                List<Adm_UserGroup> userGroup = new List<Adm_UserGroup>();
                if (postionIdsList.Count > 0)
                {
                    userGroup = new Beyond.Business.Admin.Adm_UserGroupBLL().GetAdm_UserGroupByGroupIDList(postionIdsList).ToList();
                    if (postionIdsList == null || postionIdsList.Count < 1)
                    {
                        return new WFE_SignWorkFlowResult() { Success = false, Message = "获取签核职位失败" };
                    }
                    userIdsList.AddRange(userGroup.Select(p => p.UserID.Value).ToList());
                }
                // FirstOrDefault gives 0 when parm.UserID is absent, so comparing with 0 tests
                // membership. This works because UserID was already required to be at least 1.
                if (userIdsList.Count < 1 || userIdsList.FirstOrDefault(p => p == parm.UserID) == 0)
                {
                    return new WFE_SignWorkFlowResult() { Success = false, Message = "获取签核人失败或没有权限签核" };
                }
                ///选择BeginActivityID中index最小的步骤
                act = activityEntityList.Find(q => q.ActivityID == nextActivityList[0].ActivityID);
            }
            // Both paths must end on an activity whose SignStatus is still EnumBoolean.False.
            if (act == null || act.SignStatus != (int)EnumBoolean.False)
            {
                return new WFE_SignWorkFlowResult() { Success = false, Message = "获取当前步骤失败或已审核过不能重审" };
            }
            #endregion
            List<string> listActivity = new List<string>();
            // The node text is captured before act is changed, so the rewritten activity can
            // replace it in WFMap.
            string oldXMLActivityStr = ConvertWorkFlowActivityToXMLStr(act);
            string newXMLActivityStr = string.Empty;
            // A step record for the signed activity is added before the switch, whatever the
            // operation. listActivity gathers the upper-cased IDs of the activities this call
            // touches, and those IDs later choose which step functions run.
            WFE_WorkFlowSteps functionEntity = new WFE_WorkFlowSteps()
            {
                Comments = parm.Remark,
                CreateTime = nowDateTime,
                CreateUserID = parm.UserID,
                CreateUserName = parm.TrueName,
                OperateType = parm.OperationType,
                WFInfoID = wFE_WorkFlowInfo.WorkFlowInfoID,
                WorkFlowGUID = wFE_WorkFlowInfo.WorkFlowGUID,
                ActivityID = act.ActivityID,
            };
            listActivity.Add(functionEntity.ActivityID.Value.ToString().ToUpper());
            tsEntity.AddTS(functionEntity);
            WFE_ActivityEntity nextActivity = new WFE_ActivityEntity();
            switch (parm.OperationType)
            {
                case (int)EnumStepOperate.PASS:
                    //更改工作流信息
                    wFE_WorkFlowInfo.CurrenStepID = act.ActivityID.ToString();
                    wFE_WorkFlowInfo.CurrentUser = parm.UserID.ToString();
                    string nextUserIds = string.Empty;
                    // The next step and its signers are computed from the single just-signed ID. A
                    // null result clears NextStepID.
                    WFE_ActivityEntity entity = GetNextStepsAndUserIdsByCurrentStep(activityEntityList, ruleEntityList, wFE_WorkFlowInfo.CurrenStepID, wFE_WorkFlowInfo.ReferenceValue.Value, ref nextUserIds);
                    if (null != entity)
                        wFE_WorkFlowInfo.NextStepID = entity.ActivityID.ToString();
                    else wFE_WorkFlowInfo.NextStepID = string.Empty;
                    wFE_WorkFlowInfo.NextUserId = nextUserIds;

                    #region 更改步骤
                    // The signed node records the caller's ID, name and remark, and gets
                    // ObjectType 1 and SignStatus 2.
                    act.ObjectID = parm.UserID;
                    act.ObjectName = parm.TrueName;
                    act.ObjectType = 1;
                    act.Remark = parm.Remark;
                    act.SignStatus = 2;
                    newXMLActivityStr = ConvertWorkFlowActivityToXMLStr(act);
                    wFE_WorkFlowInfo.WFMap = wFE_WorkFlowInfo.WFMap.Replace(oldXMLActivityStr, newXMLActivityStr);
                    #endregion

                    // The next activity follows the first rule that leaves the signed step. A
                    // template without such a rule fails the call before tsEntity reaches Update.
                    WFE_RuleEntity entity1 = ruleEntityList.FirstOrDefault(a => a.BeginActivityID == act.ActivityID);
                    if (null == entity1)
                    {
                        return new WFE_SignWorkFlowResult() { Success = false, Message = "模板出错,请联系管理员" };
                    }
                    nextActivity = activityEntityList.FirstOrDefault(p => p.ActivityID == entity1.EndActivityID);

                    if (null == nextActivity)
                    {
                        return new WFE_SignWorkFlowResult() { Success = false, Message = "获取下一步骤失败，标识1" };
                    }
                    
                    // Reaching COMPLETION (exact case) closes the flow in the same call. The end
                    // node is marked, the status becomes Completed, and a second step record is
                    // added for the end activity.
                    if (nextActivity.Type == "COMPLETION")
                    {
                        oldXMLActivityStr = ConvertWorkFlowActivityToXMLStr(nextActivity);
                        wFE_WorkFlowInfo.CurrenStepID = nextActivity.ActivityID.ToString();
                        nextActivity.SignStatus = 2;
                        wFE_WorkFlowInfo.WFSTatus = EnumWorkFlowStatus.Completed;
                        newXMLActivityStr = ConvertWorkFlowActivityToXMLStr(nextActivity);
                        wFE_WorkFlowInfo.WFMap = wFE_WorkFlowInfo.WFMap.Replace(oldXMLActivityStr, newXMLActivityStr);
                        var steps = new WFE_WorkFlowSteps()
                        {
                            Comments = parm.Remark,
                            CreateTime = nowDateTime,
                            CreateUserID = parm.UserID,
                            CreateUserName = parm.TrueName,
                            OperateType = parm.OperationType,
                            WFInfoID = wFE_WorkFlowInfo.WorkFlowInfoID,
                            WorkFlowGUID = wFE_WorkFlowInfo.WorkFlowGUID,
                            ActivityID = nextActivity.ActivityID,
                        };
                        tsEntity.AddTS(steps);
                        listActivity.Add(nextActivity.ActivityID.ToString().ToUpper());
                    }
                    break;
                // CurrenStepID swaps the begin activity of the first rule that ends at the signed
                // step for the signed step's own ID. NextStepID and NextUserId are cleared.
                case (int)EnumStepOperate.REBACK:
                    //更改工作流信息
                    wFE_WorkFlowInfo.CurrenStepID = wFE_WorkFlowInfo.CurrenStepID.Replace(ruleEntityList.FirstOrDefault(q => q.EndActivityID == act.ActivityID).BeginActivityID.ToString(), act.ActivityID.ToString());
                    wFE_WorkFlowInfo.CurrentUser = parm.UserID.ToString();
                    wFE_WorkFlowInfo.NextStepID = string.Empty;
                    wFE_WorkFlowInfo.NextUserId = string.Empty;

                    #region 更改步骤
                    act.ObjectID = parm.UserID;
                    act.ObjectName = parm.TrueName;
                    act.ObjectType = 1;
                    act.Remark = parm.Remark;
                    // The node gets SignStatus 3 and the flow becomes Abort. The step record below
                    // is tied to the COMPLETION activity, which must appear exactly once.
                    act.SignStatus = 3;
                    wFE_WorkFlowInfo.WFSTatus = EnumWorkFlowStatus.Abort;
                    newXMLActivityStr = ConvertWorkFlowActivityToXMLStr(act);
                    wFE_WorkFlowInfo.WFMap = wFE_WorkFlowInfo.WFMap.Replace(oldXMLActivityStr, newXMLActivityStr);
                    #endregion

                    var entity5 = activityEntityList.FindAll(q => q.Type == "COMPLETION");
                    if (null == entity5 || entity5.Count != 1)
                    {
                        return new WFE_SignWorkFlowResult() { Message = "结束步骤未找到.配置文件出错了", Success = false };
                    }
                    var steps1 = new WFE_WorkFlowSteps()
                    {
                        Comments = parm.Remark,
                        CreateTime = nowDateTime,
                        CreateUserID = parm.UserID,
                        CreateUserName = parm.TrueName,
                        OperateType = parm.OperationType,
                        WFInfoID = wFE_WorkFlowInfo.WorkFlowInfoID,
                        WorkFlowGUID = wFE_WorkFlowInfo.WorkFlowGUID,
                        ActivityID = entity5[0].ActivityID,
                    };
                    tsEntity.AddTS(steps1);
                    listActivity.Add(steps1.ActivityID.Value.ToString().ToUpper());
                    break;
                case (int)EnumStepOperate.BEFOREADD/*加签接口*/:
                    // Inserts an extra signer right after StepID. A new INTERACTION activity and a
                    // rule from StepID to it are placed just before the closing Activitys and
                    // Rules tags, so StepID→X becomes StepID→new→X.
                    var strSign = GetUserNameAndPostionName(parm.ObjectType.ToString(), parm.ObjectID.ToString());
                    #region 添加加签步骤
                    var addActivity = new WFE_ActivityEntity();
                    addActivity = activityEntityList.FirstOrDefault(p => p.ActivityID == parm.StepID);
                    if (null == addActivity)
                    {
                        return new WFE_SignWorkFlowResult() { Success = false, Message = "获取当前步骤失败2" };
                    }

                    // The new activity takes StepID's ZIndex plus one, so a StepID at 3 gives the
                    // new activity 4.
                    var index = addActivity.ZIndex + 1;
                    addActivity = new WFE_ActivityEntity()
                    {
                        ActivityID = Guid.NewGuid(),
                        ActivityName = "加签",
                        ObjectID = Utils.StrToInt(parm.ObjectID),
                        ObjectName = strSign,
                        ObjectType = parm.ObjectType,
                        PositionX = 0,
                        PositionY = 0,
                        Remark = "",
                        SignStatus = 0,
                        Type = "INTERACTION",
                        ZIndex = index,
                        ActivityTitle = "加签",
                        ExecuteFuctions = "",
                        BackExecuteFuctions = ""
                    };

                    var rule = new WFE_RuleEntity()
                    {
                        BeginActivityID = parm.StepID,
                        BeginPointX = 0,
                        BeginPointY = 0,
                        EndActivityID = addActivity.ActivityID,
                        EndPointX = 0,
                        EndPointY = 0,
                        LineType = "Line",
                        RuleConditionBegin = 0,
                        RuleConditionEnd = 0,
                        RuleID = Guid.NewGuid(),
                        RuleName = "",
                        RuleType = 1,
                        TurnPoint1X = 0,
                        TurnPoint1Y = 0,
                        TurnPoint2X = 0,
                        TurnPoint2Y = 0,
                        ZIndex = 0
                    };
                    oldXMLActivityStr = ConvertWorkFlowActivityToXMLStr(addActivity);
                    wFE_WorkFlowInfo.WFMap = wFE_WorkFlowInfo.WFMap.Replace("</Activitys>", string.Format("{0}</Activitys>", oldXMLActivityStr));
                    oldXMLActivityStr = ConvertWorkFlowRuleToXMLStr(rule);
                    wFE_WorkFlowInfo.WFMap = wFE_WorkFlowInfo.WFMap.Replace("</Rules>", string.Format("{0}</Rules>", oldXMLActivityStr));

                    // The rule that left StepID is found in the parsed list, which does not
                    // contain the rule just added. It is rewritten to start from the new activity.
                    var nextRull = ruleEntityList.FirstOrDefault(p => p.BeginActivityID == parm.StepID);
                    oldXMLActivityStr = ConvertWorkFlowRuleToXMLStr(nextRull);
                    nextRull.BeginActivityID = addActivity.ActivityID;
                    newXMLActivityStr = ConvertWorkFlowRuleToXMLStr(nextRull);
                    wFE_WorkFlowInfo.WFMap = wFE_WorkFlowInfo.WFMap.Replace(oldXMLActivityStr, newXMLActivityStr);
                    // Activities already at or after the new ZIndex are renumbered upward in list
                    // order. With index 4 and existing ZIndex values 4 and 5, they become 5 and 6.
                    var activitylist = activityEntityList.Where(a => a.ZIndex >= index).ToList();


                    var good = "";
                    foreach (var item in activitylist.ToList())
                    {
                        index = index + 1;
                        oldXMLActivityStr = ConvertWorkFlowActivityToXMLStr(item);
                        item.ZIndex = index;
                        good = ConvertWorkFlowActivityToXMLStr(item);
                        wFE_WorkFlowInfo.WFMap = wFE_WorkFlowInfo.WFMap.Replace(oldXMLActivityStr, good);
                    }
                    activityEntityList = GetActivityEntityList(wFE_WorkFlowInfo.WFMap);
                    // The added step is also stored as a WFE_WorkFlowInfoSteps row carrying the
                    // same ID, signer and ZIndex.
                    var tsEntity2 = new WFE_WorkFlowInfoSteps()
                    {
                        ActivityID = addActivity.ActivityID,
                        ActivityName = addActivity.ActivityName,
                        ActivityTitle = addActivity.ActivityTitle,
                        ExecuteFuctions = addActivity.ExecuteFuctions,
                        ObjID = addActivity.ObjectID,
                        SignObjType = addActivity.ObjectType,
                        Type = addActivity.Type,
                        WfID = wFE_WorkFlowInfo.WorkFlowInfoID,
                        WorkFlowGUID = wFE_WorkFlowInfo.WorkFlowGUID,
                        ZIndex = addActivity.ZIndex
                    };
                    tsEntity.AddTS(tsEntity2);
                    #endregion

                    int count = 0;
                    // Each existing row for this flow at or above the new ZIndex is queued for
                    // ZIndex plus one, through an entity that sets only ZIndex and filters by row
                    // ID.
                    var query = base.GetList<WFE_WorkFlowInfoSteps>(count, null, 
                        new WhereClip<WFE_WorkFlowInfoSteps>(q => q.WorkFlowGUID == wFE_WorkFlowInfo.WorkFlowGUID && q.ZIndex >= addActivity.ZIndex), null);
                    foreach (var item in query)
                    {
                        var entity2 = new WFE_WorkFlowInfoSteps();
                        entity2.ZIndex = item.ZIndex + 1;
                        tsEntity.EditTS(entity2, new WhereClip<WFE_WorkFlowInfoSteps>(q => q.ID == item.ID));
                    }


                    break;
                case (int)EnumStepOperate.BACK/*返回操作实现*/:
                    // Sends the flow back to StepID. NextStepID and NextUserId point at that step
                    // and its signers, CurrenStepID moves to the entry before it, and the
                    // activities from it onward are reset to SignStatus 0.
                    var actitvity = activityEntityList.FindIndex(prop => prop.ActivityID == parm.StepID);
                    WFE_ActivityEntity actEntity = activityEntityList[actitvity];
                    nextUserIds = string.Empty;
                    wFE_WorkFlowInfo.NextStepID = parm.StepID.ToString();
                    wFE_WorkFlowInfo.CurrentUser = parm.UserID.ToString();
                    // Going back to INITIAL targets the step after it instead, with that step's
                    // signers taken from GetNextStepsAndUserIdsByCurrentStep.
                    if (actEntity.Type.ToUpper() == "INITIAL")
                    {
                        actEntity = GetNextStepsAndUserIdsByCurrentStep(activityEntityList, ruleEntityList, parm.StepID.ToString(), wFE_WorkFlowInfo.ReferenceValue.Value, ref nextUserIds);
                        if (null == actEntity)
                        {
                            return new WFE_SignWorkFlowResult() { Success = false, Message = "获取当前步骤失败3" };
                        }
                        actitvity = activityEntityList.FindIndex(q => q.ActivityID == actEntity.ActivityID);
                        wFE_WorkFlowInfo.NextUserId = nextUserIds;
                        wFE_WorkFlowInfo.NextStepID = actEntity.ActivityID.ToString();
                    }
                    else
                    {
                        wFE_WorkFlowInfo.NextUserId = GetUserIDsByUserIDorPositionID(actEntity.ObjectID, actEntity.ObjectType);
                    }
                    if (null == actEntity)
                    {
                        return new WFE_SignWorkFlowResult() { Success = false, Message = "获取当前步骤失败3" };
                    }
                    // With the target at position 2, CurrenStepID becomes the activity at position
                    // 1. A target at position 0 uses the first entry itself.
                    if (actitvity > 0)
                    {
                        wFE_WorkFlowInfo.CurrenStepID = activityEntityList[actitvity - 1].ActivityID.ToString();
                    }
                    else
                    {
                        wFE_WorkFlowInfo.CurrenStepID = activityEntityList[0].ActivityID.ToString();
                    }
                    // Resetting starts at the target's own position. The first entry, at position
                    // 0, is skipped and keeps its SignStatus.
                    for (int i = actitvity; i <= activityEntityList.Count - 1; i++)
                    {
                        if (i == 0)
                        {
                        }
                        else
                        {
                            oldXMLActivityStr = ConvertWorkFlowActivityToXMLStr(activityEntityList[i]);
                            activityEntityList[i].SignStatus = 0;
                            newXMLActivityStr = ConvertWorkFlowActivityToXMLStr(activityEntityList[i]);
                            wFE_WorkFlowInfo.WFMap = wFE_WorkFlowInfo.WFMap.Replace(oldXMLActivityStr, newXMLActivityStr);
                        }
                    }
                    break;
                default:
                    return new WFE_SignWorkFlowResult() { Message = "操作类型错误", Success = false };
            }
            // Completed and aborted flows clear the next-step fields and set IsComplete before the
            // info row is queued.
            if (wFE_WorkFlowInfo.WFSTatus == EnumWorkFlowStatus.Completed 
                || wFE_WorkFlowInfo.WFSTatus == EnumWorkFlowStatus.Abort)
            {
                wFE_WorkFlowInfo.NextStepID = string.Empty;
                wFE_WorkFlowInfo.NextUserId = string.Empty;
                wFE_WorkFlowInfo.IsComplete = true;
            }
            wFE_WorkFlowInfo.UpdateTime = nowDateTime;
            wFE_WorkFlowInfo.UpdateUser = parm.UserID;
            // The info row, which carries the edited WFMap, is queued for update by WorkFlowGUID.
            tsEntity.EditTS(wFE_WorkFlowInfo, new WhereClip<WFE_WorkFlowInfo>(q => q.WorkFlowGUID == wFE_WorkFlowInfo.WorkFlowGUID));

            // Bound functions run only for the touched activities in listActivity that are not yet
            // complete. A failing function returns early, so tsEntity never reaches Update.
            if (wFE_WorkFlowInfo.ObjectType != null)
            {
                #region 完成签核的操作
                int count = 0;
                var query = base.GetList<WFE_StepsFunctions>(count, null, new WhereClip<WFE_StepsFunctions>
                    (q => q.WorkFlowGUID == parm.WorkFlowGUID), null);
                foreach (var item in query)
                {
                    if (item.IsComplete == (int)EnumBoolean.True)
                    {
                        continue;
                    }
                    // Step IDs are compared case-insensitively with the upper-cased entries in
                    // listActivity.
                    string isActivity = listActivity.Find(q => q.ToUpper() == item.StepID.Value.ToString().ToUpper());
                    if (!string.IsNullOrEmpty(isActivity))
                    {
                        var entity = new WFE_FunctionsInfoBLL().GetEntity(item.FunctionID.Value);
                        // Here functions get no ObjectEntity, and IsAutoSign is false. The caller
                        // is the user, with the requested operation type as text.
                        var param = new WFE_AutoFunctionParam()
                        {
                            ObjectEntity = null,
                            ObjectID = wFE_WorkFlowInfo.ObjectID,
                            UserID = parm.UserID.ToString(),
                            Remark = parm.Remark,
                            OperationType = parm.OperationType + "",
                            WorkFlowEntity = wFE_WorkFlowInfo,
                            IsAutoSign = false
                        };
                        //调用该步骤绑定的方法
                        string str = AutoDoFunctions(entity, param, ref tsEntity);
                        if (!string.IsNullOrEmpty(str))
                        {
                            return new WFE_SignWorkFlowResult() { Message = "调用方法失败,"+str, Success = false };
                        }
                        //完成后更新方法状态
                        tsEntity.EditTS(new WFE_StepsFunctions() { IsComplete = (int)EnumBoolean.True }, new WhereClip<WFE_StepsFunctions>(q => q.ID == item.ID));
                    }
                }
                #endregion
            }

            var transactionScopeHandler=new TransactionScopeHandler();
            string msg = string.Empty;
            // All collected inserts and updates are applied together. The returned flag becomes
            // Success and the message becomes the result text.
            bool transactionScope = transactionScopeHandler.Update(tsEntity, ref msg);

            #region  发送邮件
            // Mail is attempted only after Update succeeds with no message. Its outcome changes
            // only the message text, never Success.
            if (transactionScope && string.IsNullOrEmpty(msg))
            {
                if (!SendSignEmail(wFE_WorkFlowInfo))
                {
                    msg = "但是发送邮件失败";
                }
            }
            #endregion

            return new WFE_SignWorkFlowResult() { Message = msg, Success = transactionScope };
        }
        #endregion
        #region 自动执行方法
        /// <summary>
        /// 自动执行方法
        /// </summary>
        /// <param name="entity">自动执行方法实体</param>
        /// <param name="param">自动执行方法参数</param>
        /// <param name="tsEntity">事务对象(如果是自动签核及添加构造请求，需要有参数对象由方法更新)</param>
        /// <returns></returns>
        public string AutoDoFunctions(WFE_FunctionsInfo entity, WFE_AutoFunctionParam param, ref TransactionScopeEntity tsEntity)
        {
            // A null definition is reported as text rather than thrown, matching the error-string
            // convention the callers test.
            if (null == entity)
            {
                return "执行方法ID为空,不能执行";
            }
            // The argument array is kept because Invoke copies ref or out values back into it.
            // This lets the invoked method hand back a replacement TransactionScopeEntity at index
            // 0.
            object[] param_list = new object[] { tsEntity, param };
            try
            {
                System.Reflection.Assembly dll = System.Reflection.Assembly.Load(entity.AssemblyName);
                Type objType = dll.GetType(entity.ClassName);
                System.Reflection.MethodInfo method = objType.GetMethod(entity.MethodName);
                object objClass = dll.CreateInstance(entity.ClassName);
                // The target is loaded by AssemblyName and ClassName, and the public method named
                // MethodName is invoked on a new instance. It must return string, where empty
                // means success and any text is an error.
                string msg = (string)method.Invoke(objClass, param_list);
                // If the first argument comes back as anything other than a
                // TransactionScopeEntity, the caller's tsEntity becomes null and a fixed error is
                // returned.
                tsEntity = param_list.GetValue(0) as TransactionScopeEntity;
                if (null == tsEntity)
                    return "引用方法第一个参数不是TransactionScopeEntity";
                return msg;
            }
            catch (Exception ex)
            {
                // Exceptions from loading, lookup, instance creation or the invoked method all
                // come back as an error string instead of propagating.
                return "调用方法失败," + ex.Message;
            }
        }
        #endregion

        /// <summary>
        /// 逗号分隔的用户ID转为用户姓名(逗号分隔),无姓名时用用户名
        /// </summary>
        /// <param name="userIDs"></param>
        /// <returns></returns>
        private string GetAdm_UserListByIDList(string userIDs)
        {
            // Empty input returns "" without querying.
            if (string.IsNullOrEmpty(userIDs)) return string.Empty;
            // "5,,9,5" gives the distinct IDs 5 and 9. Entries that StrToInt turns into 0 or less
            // are dropped, and if none remain no query is made.
            List<int> ids = userIDs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => Utils.StrToInt(a)).Where(a => a > 0).Distinct().ToList();
            if (ids.Count == 0) return string.Empty;
            var users = GetList<Adm_User>(0, null, a => ids.Contains(a.UserID.Value));
            return string.Join(",", users.Select(a => string.IsNullOrEmpty(a.TrueName) ? a.UserName : a.TrueName));
        }
    }
}
