/*
 * Handles the member account lifecycle on Mem_UserMst rows: registration, login (including
 * external-account logins), password and pay-password reset by emailed code, email activation,
 * admin recharge, Alipay account binding, and combined email/SMS notices. Most operations read or
 * write through the Get, GetList, GetCount and Edit helpers of BaseBLL, filtered by WhereClip
 * expressions. Multi-row writes are collected in a TransactionScopeEntity and committed by
 * TransactionScopeHandler.Update. Many methods report their outcome through a field on the
 * returned entity (ComFrom as error text, LoginTimes as a result code) or through short numeric
 * strings, rather than by throwing. Registration and login depend on request cookies and the
 * client IP, so they expect a live web request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Param;
using System.Linq.Expressions;
using BeyondV3.Utility;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Log;
using Beyond.Param.Enum;
using Beyond.Common;
using System.Data;
using Beyond.Param.Common;
using Beyond.ViewEntity;
using Hqew.DMSFrame.Access;
using Beyond.Entity;
using Beyond.Business.Log;
using Beyond.Business.SystemBase;
using Beyond.Business.Common;


namespace Beyond.Business.Member
{
    public partial class Mem_UserMstBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 会员注册
        /// </summary>
        /// <param name="entity">会员信息</param>
        /// <returns>会员信息</returns>
        public Mem_UserMst Register(Mem_UserMst entity)
        {
            // All inserts of the first registration write gather here and commit together.
            // mustWrite remembers whether the registration points rule applied, because that
            // decides whether a second transaction runs after the user ID is known.
            TransactionScopeEntity tse = new TransactionScopeEntity();

            bool mustWrite = false;

            // ComFrom carries the error text back to the caller. Each validation failure returns
            // the unsaved input entity with ComFrom set.
            if (string.IsNullOrEmpty(entity.UserSofeKey))//缺少验证码
            {
                entity.ComFrom = "缺少安全码";
                return entity;
            }

            // Only keys of four characters or fewer are compared with the LoginCheckCode cookie,
            // ignoring case. For example, "aB3d" passes when the cookie holds "AB3D". A longer key
            // skips the cookie comparison entirely.
            if (entity.UserSofeKey.Length <= 4)
            {
                if (string.IsNullOrEmpty(CookieHelper.GetCookie("LoginCheckCode")) || CookieHelper.GetCookie("LoginCheckCode").ToLower() != entity.UserSofeKey.ToLower())
                {
                    entity.ComFrom = "验证码错误";
                    return entity;
                }
            }
            // The cookie is removed once the check has passed, so a later call that reads it finds
            // it empty and fails the comparison above.
            CookieHelper.DelCookie("LoginCheckCode");

            // RegAllIp is read here, before InitMem_UserMst replaces it with the request's
            // addresses. This captured value is parsed later as a numeric inviter ID.
            string ComFrom = entity.RegAllIp;

            if (string.IsNullOrEmpty(entity.EMail))
            {
                entity.ComFrom = "请输入邮箱";
                return entity;
            }

            if (!ValidateHelper.IsValidEmail(entity.EMail))
            {
                entity.ComFrom = "输入邮箱格式不正确";
                return entity;
            }

            // Exact-match lookup on the submitted address. Any existing row stops registration
            // with a duplicate-email message.
            Mem_UserMst tempEntity = Get<Mem_UserMst>(null, new WhereClip<Mem_UserMst>(n => n.EMail == entity.EMail), null);
            if (tempEntity != null)
            {
                entity.ComFrom = "邮箱[" + entity.EMail + "]已重复";
                return entity;
            }
            // InitMem_UserMst assigns the GUID and fills defaults. It also resets InviteUserID to
            // 0, which is why the inviter is assigned only after this call.
            entity = InitMem_UserMst(entity);

            // The detail row is linked by UserGuid, because UserID does not exist until the master
            // row has been inserted.
            Mem_UserDtl userDtl = new Mem_UserDtlBLL().InitMem_UserDtl(new Mem_UserDtl());
            userDtl.UserGuid = entity.UserGuid;

            // An Alipay registration whose external ID is exactly 16 characters long puts the new
            // detail row in the Test group.
            if (entity.RegType == (Int16)EnumRegType.Alipay && entity.EXID.Length == 16)
            {
                userDtl.GroupID = (short)EnumGroup.Test;
            }



            // If the captured value parses to a positive number, it becomes the inviter. For
            // example, "1024" sets InviteUserID to 1024. Anything that StrToInt does not turn into
            // a positive number leaves the 0 set by InitMem_UserMst.
            if (Utils.StrToInt(ComFrom) > 0)
                entity.InviteUserID = Utils.StrToInt(ComFrom);

            //注册积分
            //获取注册积分规则
            Mem_IntegralRules intRule = new Mem_IntegralRulesBLL().GetEntityByRuleName("注册");

            // The point detail object is always created, but it is queued for insert only when the
            // rule below is active.
            Mem_UserPointDetail pointDetail = new Mem_UserPointDetail();
            if (intRule != null)
            {
                // The rule applies only when it is not deleted (DeleteUser 0) and enabled
                // (StatusFlag 1). Both the current and the total balance then start at the rule's
                // score.
                if (intRule.DeleteUser == 0 && intRule.StatusFlag == 1)
                {
                    mustWrite = true;
                    //用户积分明细表
                    userDtl.CurrentPoints = intRule.Score;
                    userDtl.TotalPoints = intRule.Score;

                    pointDetail.RuleID = intRule.RuleID;
                    pointDetail.Points = intRule.Score;
                    pointDetail.CurrentPoints = intRule.Score;
                    pointDetail.Memo = intRule.Remark;
                    pointDetail.UserGUID = entity.UserGuid;
                    pointDetail.CreateTime = DateTime.Now;
                    // UserID is 0 for now because the new user's ID is unknown. The second
                    // transaction fills it, matching the row by UserGUID.
                    pointDetail.UserID = 0;
                    tse.AddTS(pointDetail);
                }
            }
            //邮箱注册登录

            //注册之前是添加用户资料
            //暂时假设账户信息与会员信息相同 后续可以再改成错开的

            entity.LastLoginTime = DateTime.Now;
            // This replaces the LoginTimes default from InitMem_UserMst, so a successful
            // registration counts as the first login.
            entity.LoginTimes = 1;
            // The master row and the detail row join the point detail (if it was queued) in a
            // single transaction. Either all of them are written or none are.
            tse.AddTS(entity);
            tse.AddTS(userDtl);


            TransactionScopeHandler write = new TransactionScopeHandler();
            string errstr = string.Empty;

            // After a successful commit, the row is read back by GUID to get the database-assigned
            // UserID. Every later step uses that UserID.
            if (write.Update(tse, out errstr))
            {
                //根据GUID 取得会员信息
                Mem_UserMst user = GetEntityByGUID(entity.UserGuid.Value);
                if (user == null)
                {
                    entity.ComFrom = "注册成功登录失败";
                    return entity;
                }
                // The detail row was inserted without a UserID. It is now edited, matched by its
                // GUID, to carry the new ID.
                userDtl.UserID = user.UserID;

                Edit(userDtl, new WhereClip<Mem_UserDtl>(a => a.UserGuid == userDtl.UserGuid));

                // Only Site registrations get an activation email. External-account registrations
                // skip it.
                if (entity.RegType == (Int16)EnumRegType.Site)
                {
                    Sys_EmailTemplate template = new Sys_EmailTemplateBLL().GetEntityByTemplateCode(EnumEmailTemplateCode.ActivateEmail.ToString());
                    if (template != null)
                    {
                        Log_EmailQueueEX emailqueue = new Log_EmailQueueEX();

                        // The activation link carries an encrypted query with the user ID, the
                        // current time and the email. The mobile link carries only the email.
                        string url = DomainURLConfigInfo.PassportUrl + "activationforreg.aspx?q=" + BeyondV3.Utility.EncryptHelper.GetEncryptQueryString("UserID=" + user.UserID + "&Data=" + DateTime.Now.ToString() + "&e=" + user.EMail);
                        string mobileUrl = DomainURLConfigInfo.PassportUrl + "registerSuccess.aspx?q=" + BeyondV3.Utility.EncryptHelper.GetEncryptQueryString("e=" + user.EMail);

                        emailqueue.ToUserGUID = user.UserGuid;
                        emailqueue.ToUserID = user.UserID;
                        emailqueue.ToEMail = user.EMail;
                        emailqueue.EMailTitle = template.TemplateName;
                        emailqueue.EMailHTMLBody = template.Content;
                        emailqueue.EMailTextBody = "";
                        emailqueue.SystemFlag = true;
                        emailqueue.TemplateID = template.TemplateID;
                        emailqueue.SendType = 1;
                        emailqueue.FromUserID = 7;
                        emailqueue.SendNow = true;
                        emailqueue.RelateTemplateID = template.RelateTemplateID;
                        // The tags are filled as follows. NickName is the text before the first
                        // '@' of the stored email, so an address with local part "abc" gives
                        // "abc". FindUrl is the activation link.
                        emailqueue.TagParam = new List<EmailTagParam>();

                        //邮件参数

                        emailqueue.TagParam.Add(new EmailTagParam("NickName", user.EMail.Substring(0, user.EMail.IndexOf("@"))));
                        emailqueue.TagParam.Add(new EmailTagParam("FindUrl", url));
                        emailqueue.TagParam.Add(new EmailTagParam("Email", user.EMail));
                        emailqueue.TagParam.Add(new EmailTagParam("PassportUrl", DomainURLConfigInfo.PassportUrl));
                        emailqueue.TagParam.Add(new EmailTagParam("MobileUrl", mobileUrl));
                        // The send result is not checked, so registration succeeds whether or not
                        // the email goes out.
                        Log_EmailQueueBLL.GetInstance().SingleThreaSend(emailqueue);
                    }
                }

                entity.UserID = user.UserID;

                //如果需要写积分流水记录
                if (mustWrite)
                {
                    // A fresh transaction is used here. The point detail row gets its real UserID,
                    // matched by UserGUID, and a user log entry records the points awarded.
                    tse = new TransactionScopeEntity();
                    pointDetail.UserID = user.UserID;
                    tse.EditTS(pointDetail, new WhereClip<Mem_UserPointDetail>(a => a.UserGUID.Value == user.UserGuid.Value));

                    //添加用户日志
                    Log_UserInfo logEntity = new Log_UserInfo();
                    logEntity = new Log_UserInfoBLL().InitLog_UserInfo(logEntity);
                    logEntity.Description = "用户：" + entity.UserCode + " 注册成功加积分 " + intRule.Score;
                    logEntity.UserID = 0;
                    logEntity.UserID = user.UserID;
                    tse.AddTS(logEntity);
                    // Failure of this second write does not undo the registration. The error text
                    // is returned in ComFrom of the read-back user.
                    if (!write.Update(tse, out errstr))
                        user.ComFrom = errstr;
                    else
                        user.ComFrom = "";
                }
                else
                    user.ComFrom = "";

                // On success, the caller gets the freshly read user with ComFrom set to an empty
                // string, not the input entity.
                return user;
            }
            else
            {
                // The first commit failed, so nothing was written. The input entity comes back
                // with the handler's error text.
                entity.ComFrom = errstr;
                return entity;
            }
        }
        #region 注册会员信息

        /// <summary>
        /// 初始化会员信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public Mem_UserMst InitMem_UserMst(Mem_UserMst entity)
        {
            // A user code is generated only when the caller did not supply one. The loop repeats
            // until no existing user has the generated code.
            Mem_UserMst user = null;
            if (string.IsNullOrEmpty(entity.UserCode))
            {
                do
                {
                    entity.UserCode = RandomHelper.RandLetter(6) + RandomHelper.RandOneLetter(6);
                    user = GetEntityByUserCode(entity.UserCode);
                }
                while (user != null);
            }
            entity.TrueName = "";
            // Each call creates a new GUID. This GUID links the master row to its detail and
            // points rows.
            entity.UserGuid = Guid.NewGuid();
            if (string.IsNullOrEmpty(entity.EMail))
                entity.EMail = string.Empty;

            // A null email is replaced with an empty string first, so ToLower always has a string
            // to work on. The stored email is always lowercase.
            entity.EMail = entity.EMail.ToLower();

            // The pay password starts out as a copy of the login password value as given.
            entity.PayPassword = entity.Password;//支付密码默认用普通密码
            if (!entity.LoginTimes.HasValue)
                entity.LoginTimes = 0;
            // LastLoginTime starts at the DATEBEGIN constant. Register then overwrites it with the
            // current time.
            entity.LastLoginTime = StaticConst.DATEBEGIN;
            entity.StatusFlag = 1;
            // RegIp and RegAllIp come from the current request. This overwrites whatever the
            // caller had put in RegAllIp.
            entity.RegIp = RequestHelper.GetIP();
            entity.RegAllIp = RequestHelper.GetAllIP();
            // When the caller gave no ComFrom, the value is taken from the decrypted ComFrom
            // cookie.
            if (string.IsNullOrEmpty(entity.ComFrom))
                entity.ComFrom = CookieHelper.GetCookieDecrypt("ComFrom");//获取推荐人ID
            if (string.IsNullOrEmpty(entity.UserSofeKey))
                entity.UserSofeKey = string.Empty;
            // New accounts start inactive. EmailActivation sets ActiveFlag to true later.
            entity.ActiveFlag = false;
            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            entity.UnRefundAmount = 0;
            entity.RefundAmount = 0;
            entity.RegTime = DateTime.Now;
            entity.PunishFlag = false;
            // InviteUserID is always reset here, whatever the caller passed. Register sets the
            // real value afterwards.
            entity.InviteUserID = 0;
            if (entity.EXID == null)
                entity.EXID = "";
            entity.PassCode = "";
            entity.PayPassCode = "";
            return entity;
        }
        #endregion
        /// <summary>
        /// 验证邮箱是否未被注册
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public bool IsBeEmail(string email)
        {
            // Returns true when no user has this exact email, meaning it is free to register. An
            // empty email returns false, so callers treat it as unavailable.
            if (string.IsNullOrEmpty(email))
                return false;
            else
                return (Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.EMail == email))) == null ? true : false;
        }

        #region 会员登陆
        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="enumRegType"></param>
        /// <returns></returns>
        private Mem_UserMst LoginEx(Mem_UserMst entity, Int16 enumRegType)
        {
            Mem_UserMst user = null;
            string ComFrom = string.Empty;
            // A null input returns a new entity whose ComFrom holds the error text.
            if (entity == null)
            {
                user = new Mem_UserMst();
                user.ComFrom = "未出入参数";
                return user;
            }
            // QQ, Alipay and TaoBao logins match on RegType plus the external ID (EXID). Every
            // other type matches on RegType plus email. For example, a QQ login finds only a QQ
            // row with the same EXID.
            if (enumRegType == (Int16)EnumRegType.QQ || enumRegType == (Int16)EnumRegType.Alipay || enumRegType == (Int16)EnumRegType.TaoBao)
                user = Get<Mem_UserMst>(null, new WhereClip<Mem_UserMst>(a => a.RegType == enumRegType && a.EXID == entity.EXID), null);
            else
                user = Get<Mem_UserMst>(null, new WhereClip<Mem_UserMst>(a => a.RegType == enumRegType && a.EMail == entity.EMail), null);

            // When a matching account exists, it is logged in directly. Login returns it with
            // LoginTimes 0.
            if (user != null)
            {
                return Login(user);
            }
            else
            {
                //无邮箱判断
                if (string.IsNullOrEmpty(entity.EMail))
                {
                    // With no matching account, both email and password must be present before
                    // either the lock path or the registration path can run.
                    entity.ComFrom = "请填写邮箱";
                    return entity;
                }
                //无密码判断
                if (string.IsNullOrEmpty(entity.Password))
                {
                    entity.ComFrom = "请填写密码";
                    return entity;
                }
                //有安全锁 判断密码
                if (entity.PunishFlag.Value)
                {
                    // When the incoming entity has PunishFlag set, the account is looked up by
                    // email and password alone, with no RegType filter.
                    user = Get<Mem_UserMst>(null, new WhereClip<Mem_UserMst>(a => a.EMail == entity.EMail && a.Password == entity.Password), null);
                    if (user != null)
                    {
                        if (user.RegType != (short)EnumRegType.Site)
                        {
                            // A match that is not a Site account is returned without logging in,
                            // with LoginTimes 10 as the result code.
                            user.LoginTimes = 10;
                            return user;
                        }
                        // For a Site account, the submitted UserSofeKey and email are saved by
                        // UserID before logging in.
                        Mem_UserMst tmpuser = new Mem_UserMst();
                        tmpuser.EMail = entity.EMail;
                        tmpuser.UserSofeKey = entity.UserSofeKey;
                        tmpuser.UserID = user.UserID;
                        Update(tmpuser);
                        // Login reports success with LoginTimes 0. The user is then returned with
                        // LoginTimes 1 and RegAllIp holding its email.
                        if (Login(user).LoginTimes == 0)
                        {
                            user.LoginTimes = 1;
                            user.RegAllIp = user.EMail;
                            return user;
                        }
                    }
                    else
                    {
                        user = new Mem_UserMst();
                        // No row matched the email and password, so an empty user is returned with
                        // LoginTimes 9 as the result code.
                        user.LoginTimes = 9;
                        return user;
                    }
                }
                else//无安全锁判断 并且为邮箱登录
                {
                    // Without the lock flag, the email must still be unregistered (IsBeEmail
                    // true). Only then is a new account registered with this login's data.
                    if (!IsBeEmail(entity.EMail))
                    {
                        entity.ComFrom = "填写邮箱格式";
                        return entity;
                    }
                    // Registration here uses the login password as the pay password too.
                    entity.PayPassword = entity.Password;//支付密码默认用登录密码
                    return Register(entity);
                }
                entity.ComFrom = "未知异常";
                return entity;
            }
        }


        /// <summary>
        /// QQ登陆
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public Mem_UserMst QQLogin(Mem_UserMst entity)
        {
            return LoginEx(entity, (Int16)EnumRegType.QQ);
        }
        public Mem_UserMst AlipayLogin(Mem_UserMst entity)
        {
            return LoginEx(entity, (Int16)EnumRegType.Alipay);
        }
        public Mem_UserMst TenpayLogin(Mem_UserMst entity)
        {
            return LoginEx(entity, (Int16)EnumRegType.Alipay);
        }
        public Mem_UserMst TaoBaoLogin(Mem_UserMst entity)
        {
            return LoginEx(entity, (Int16)EnumRegType.TaoBao);
        }
        #endregion


        #region 会员帐号管理

        /// <summary>
        /// 找回密码
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string ChangePassword(Mem_UserMst entity)
        {
            //根据邮箱号，取得会员数据
            Mem_UserMst Mem_UserMst = GetEntityByEmail(entity.EMail);
            // Return codes: "3" means no user has this email, "4" means the template is missing,
            // "1" means queuing the email failed. Otherwise the method returns the next-page URL.
            if (Mem_UserMst == null) return "3";
            // A random four-digit code is saved as PassCode. ResetPassWord later requires the same
            // code, together with the email, to match.
            string RandCode = RandomHelper.RandNum(4);
            Mem_UserMst.PassCode = RandCode;

            //更新验证码
            Edit(Mem_UserMst, new WhereClip<Mem_UserMst>(a => a.UserID == Mem_UserMst.UserID));

            // The reset link's encrypted query carries the user ID, the current time, the email
            // and the random code.
            string FindUrl = DomainURLConfigInfo.PassportUrl + "setpassword.aspx?q=" + BeyondV3.Utility.EncryptHelper.GetEncryptQueryString("UserId=" + Mem_UserMst.UserID + "&Data=" + DateTime.Now.ToString() + "&e=" + Mem_UserMst.EMail + "&rand=" + RandCode);

            Sys_EmailTemplate template = Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode(EnumEmailTemplateCode.FindPassword.ToString());
            Log_EmailQueueEX emailqueue = new Log_EmailQueueEX();
            // The new PassCode is already saved when a missing template makes this return "4".
            if (template == null)
            {
                return "4";
            }
            emailqueue.ToUserGUID = Mem_UserMst.UserGuid;
            emailqueue.ToUserID = Mem_UserMst.UserID;
            emailqueue.ToEMail = Mem_UserMst.EMail;
            emailqueue.EMailTitle = template.TemplateName;
            emailqueue.EMailHTMLBody = template.Content;
            emailqueue.EMailTextBody = "";
            emailqueue.SystemFlag = true;
            emailqueue.TemplateID = template.TemplateID;
            emailqueue.SendType = 1;
            emailqueue.FromUserID = 7;
            emailqueue.SendNow = true;
            emailqueue.RelateTemplateID = template.RelateTemplateID;
            emailqueue.TagParam = new List<EmailTagParam>();

            //邮件参数

            emailqueue.TagParam.Add(new EmailTagParam("EMail", Mem_UserMst.EMail));
            emailqueue.TagParam.Add(new EmailTagParam("FindUrl", FindUrl));
            emailqueue.TagParam.Add(new EmailTagParam("Date", DateTime.Now.ToString("yyyy年MM月dd日")));
            // If InsertSend succeeds, the caller gets the follow-up page URL with the email
            // encrypted into its query.
            if (Log_EmailQueueBLL.GetInstance().InsertSend(emailqueue))
                return DomainURLConfigInfo.PassportUrl.Trim() + "forgetpasswordnext.aspx?q=" + BeyondV3.Utility.EncryptHelper.GetEncryptQueryString("e=" + Mem_UserMst.EMail);
            else
                return "1";
        }

        /// <summary>
        /// 找回支付密码
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string ChangePayPassword(Mem_UserMst entity)
        {
            //根据邮箱号，取得会员数据
            Mem_UserMst Mem_UserMst = GetEntityByEmail(entity.EMail);
            if (Mem_UserMst == null) return "3";

            // This follows the same steps as ChangePassword, with the same return codes, but it
            // stores the code in PayPassCode and uses the FindPayPassword template.
            string RandCode = RandomHelper.RandNum(4);
            Mem_UserMst.PayPassCode = RandCode;

            //更新验证码
            Edit(Mem_UserMst, new WhereClip<Mem_UserMst>(a => a.UserID == Mem_UserMst.UserID));

            string FindUrl = DomainURLConfigInfo.PassportUrl + "setpaypassword.aspx?q=" + BeyondV3.Utility.EncryptHelper.GetEncryptQueryString("UserId=" + Mem_UserMst.UserID + "&Data=" + DateTime.Now.ToString() + "&e=" + Mem_UserMst.EMail + "&rand=" + RandCode);

            Sys_EmailTemplate template = Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode(EnumEmailTemplateCode.FindPayPassword.ToString());
            Log_EmailQueueEX emailqueue = new Log_EmailQueueEX();
            if (template == null)
            {
                return "4";
            }
            emailqueue.ToUserGUID = Mem_UserMst.UserGuid;
            emailqueue.ToUserID = Mem_UserMst.UserID;
            emailqueue.ToEMail = Mem_UserMst.EMail;
            emailqueue.EMailTitle = template.TemplateName;
            emailqueue.EMailHTMLBody = template.Content;
            emailqueue.EMailTextBody = "";
            emailqueue.SystemFlag = true;
            emailqueue.TemplateID = template.TemplateID;
            emailqueue.SendType = 1;
            emailqueue.FromUserID = 7;
            emailqueue.SendNow = true;
            emailqueue.RelateTemplateID = template.RelateTemplateID;
            // NickName here is the whole email address, not the part before '@'.
            emailqueue.TagParam = new List<EmailTagParam>();

            //邮件参数

            emailqueue.TagParam.Add(new EmailTagParam("NickName", Mem_UserMst.EMail));
            emailqueue.TagParam.Add(new EmailTagParam("FindUrl", FindUrl));
            emailqueue.TagParam.Add(new EmailTagParam("Date", DateTime.Now.ToString("yyyy年MM月dd日")));
            if (Log_EmailQueueBLL.GetInstance().InsertSend(emailqueue))
                return DomainURLConfigInfo.PassportUrl.Trim() + "Forgetpaypasswordnext.aspx?q=" + BeyondV3.Utility.EncryptHelper.GetEncryptQueryString("e=" + Mem_UserMst.EMail);
            else
                return "1";
        }

        /// <summary>
        /// 会员重置密码
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string ResetPassWord(Mem_UserMst entity)
        {
            // This returns "1" only when both UserID is 0 and the email is empty. Having either
            // one is enough to continue.
            if (entity.UserID == 0 && string.IsNullOrEmpty(entity.EMail))
                return "1";
            // The stored password is the MD5 hash of the submitted plain text.
            entity.Password = MD5Helper.MD5(entity.Password);
            WhereClip<Mem_UserMst> where = new WhereClip<Mem_UserMst>();
            where.And(a => a.EMail == entity.EMail && a.PassCode == entity.PassCode);
            entity.PassCode = "";
            string msg = string.Empty;


            // The update is filtered on both email and PassCode. If no row matches, the method
            // returns "3". On success it returns the revise-page URL with the email and t=login
            // encrypted.
            if (Edit(entity, where) > 0)
            {
                return DomainURLConfigInfo.PassportUrl + "revise.aspx?q=" + BeyondV3.Utility.EncryptHelper.GetEncryptQueryString("e=" + entity.EMail + "&t=login");
            }
            else
                return "3";

        }

        /// <summary>
        /// 会员重置支付密码
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string ResetPayPassWord(Mem_UserMst entity)
        {
            if (entity.UserID == 0 && string.IsNullOrEmpty(entity.EMail))
                return "1";
            entity.PayPassword = MD5Helper.MD5(entity.PayPassword);
            // The submitted code is copied to a local before it is cleared. The filter therefore
            // compares against the code the user sent, while the entity writes an empty
            // PayPassCode, so the code cannot be used a second time.
            string payPassCode = entity.PayPassCode;
            entity.PayPassCode = "";
            WhereClip<Mem_UserMst> where = new WhereClip<Mem_UserMst>();
            where.And(a => a.EMail == entity.EMail && a.PayPassCode == payPassCode);

            string msg = string.Empty;

            // Zero affected rows, meaning a wrong email or code, returns "3".
            if (Edit(entity, where) > 0)
            {
                return DomainURLConfigInfo.PassportUrl + "revise.aspx?q=" + BeyondV3.Utility.EncryptHelper.GetEncryptQueryString("e=" + entity.EMail + "&t=login");
            }
            else
                return "3";

        }

        /// <summary>
        /// 用户邮箱激活
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool UpdateOnly(Mem_UserMst entity)
        {
            // Without a UserID there is no row to target, so the method returns false. Otherwise
            // it reports whether any row was edited.
            if (!entity.UserID.HasValue)
                return false;
            else
                return Edit(entity, new WhereClip<Mem_UserMst>(a => a.UserID == entity.UserID)) > 0;

        }
        #endregion

        #region 邮箱/短信验证

        /// <summary>
        /// 激活用户
        /// </summary>
        /// <param name="userID"></param>
        public int SendEmailForReg(int userID)
        {
            // Return codes: 1 for an invalid ID, a missing template, a missing detail row or a
            // failed send; 3 when the user is not found; 2 when the account is already active; 0
            // when the email was queued.
            if (userID <= 0)
                return 1;
            //获取会员数据
            Mem_UserMst MstEntity = GetEntityByUserID(userID);
            if (MstEntity == null) return 3;
            if ((bool)MstEntity.ActiveFlag) return 2;
            Sys_EmailTemplate template = Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode(EnumEmailTemplateCode.ActivateEmail.ToString());
            if (template == null) return 1;

            // The detail row, matched by the user's GUID, must exist. Its contents are not used
            // afterwards.
            Mem_UserDtl UserDtlEntity = new Mem_UserDtlBLL().GetEntityByGUID(MstEntity.UserGuid.Value);
            if (UserDtlEntity == null)
                return 1;

            string url = DomainURLConfigInfo.PassportUrl.Trim() + "activationforreg.aspx?q=" + BeyondV3.Utility.EncryptHelper.GetEncryptQueryString("UserID=" + MstEntity.UserID + "&Data=" + DateTime.Now.ToString() + "&e=" + MstEntity.EMail);
            string mobileUrl = DomainURLConfigInfo.PassportUrl + "registerSuccess.aspx?q=" + BeyondV3.Utility.EncryptHelper.GetEncryptQueryString("e=" + MstEntity.EMail);

            // The NickName tag is sent as an empty string in this email.
            string RookiePeas = "";

            Log_EmailQueueEX emailqueue = new Log_EmailQueueEX();
            emailqueue.ToUserID = MstEntity.UserID;
            emailqueue.ToUserGUID = MstEntity.UserGuid;
            emailqueue.ToEMail = MstEntity.EMail;
            emailqueue.EMailTitle = template.TemplateName;
            emailqueue.EMailHTMLBody = template.Content;
            emailqueue.EMailTextBody = "";
            emailqueue.SystemFlag = true;
            emailqueue.SystemLog = string.Empty;
            emailqueue.TemplateID = template.TemplateID;
            emailqueue.SendType = 1;
            emailqueue.FromUserID = 7;
            emailqueue.SendNow = true;
            emailqueue.RelateTemplateID = template.RelateTemplateID;
            emailqueue.TagParam = new List<EmailTagParam>();

            //邮件参数
            emailqueue.TagParam.Add(new EmailTagParam("Email", MstEntity.EMail));
            emailqueue.TagParam.Add(new EmailTagParam("NickName", RookiePeas));
            emailqueue.TagParam.Add(new EmailTagParam("FindUrl", url));
            emailqueue.TagParam.Add(new EmailTagParam("PassportUrl", DomainURLConfigInfo.PassportUrl));
            emailqueue.TagParam.Add(new EmailTagParam("MobileUrl", mobileUrl));

            if (Log_EmailQueueBLL.GetInstance().InsertSend(emailqueue)) return 0; else return 1;
        }


        /// <summary>
        /// 是否验证过手机
        /// </summary>
        /// <param name="moblie"></param>
        /// <returns></returns>
        public bool IsVerifyMoblie(string moblie)
        {
            // An empty number returns false. Otherwise the method returns true when any detail row
            // has this mobile with MobileVerify equal to 2.
            if (string.IsNullOrEmpty(moblie))
            {
                return false;
            }
            else
                return GetCount<Mem_UserDtl>(new WhereClip<Mem_UserDtl>(a => a.Mobile == moblie && a.MobileVerify == 2)) > 0;
        }

        /// <summary>
        /// 邮箱激活
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public int EmailActivation(int userID)
        {
            //获取会员数据
            Mem_UserMst MstEntity = GetEntityByUserID(userID);
            // Return codes: 3 when the user is not found, 2 when the account is already active, 1
            // when the detail row is missing or the write fails, 4 when activation succeeds.
            if (MstEntity == null) return 3;
            if ((bool)MstEntity.ActiveFlag) return 2;
            Mem_UserDtl UserDtlEntity = new Mem_UserDtlBLL().GetEntityByGUID(MstEntity.UserGuid.Value);
            if (UserDtlEntity == null)
                return 1;

            TransactionScopeEntity tse = new TransactionScopeEntity();
            TransactionScopeHandler write = new TransactionScopeHandler();
            // A new entity with only ActiveFlag set is used as the edit values, filtered by the
            // user's ID.
            Mem_UserMst Mustr_Entity = new Mem_UserMst();
            Mustr_Entity.ActiveFlag = true;
            tse.EditTS(Mustr_Entity, new WhereClip<Mem_UserMst>(a => a.UserID == userID));

            string errstr = string.Empty;
            if (write.Update(tse, out errstr))
            {
                return 4;
            }
            else return 1;
        }
        #endregion

        #region 查询
        public List<Mem_UserMst> GetSalesStaff(object obj)
        {
            // Lists users flagged as internal whose DeleteUser is 0. The obj argument is not read.
            return GetList<Mem_UserMst>(0, null, new WhereClip<Mem_UserMst>(a => a.IsInternal == true && a.DeleteUser == 0), null);
        }
        #endregion

        /// <summary>
        /// 后台充值
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam UserRecharge(Params param)
        {
            // If the user is not found, the result is returned as freshly constructed, without a
            // write.
            Beyond.Param.Common.RuesltParam result = new RuesltParam();
            TransactionScopeEntity tse = new TransactionScopeEntity();
            Fin_UserWallet_Log log = new Fin_UserWallet_Log();
            Fin_UserWalletTransaction log1 = new Fin_UserWalletTransaction();

            Mem_UserMst user = GetEntityByUserID((int)param.IntIn);
            if (user == null) return result;

            // The recharge amount is added to the non-refundable balance only. The edited user
            // row, the wallet log and the wallet transaction all commit in one transaction.
            user.UnRefundAmount = user.UnRefundAmount + param.Money1;
            tse.EditTS(user, new WhereClip<Mem_UserMst>(a => a.UserID == user.UserID));



            log.Amount = param.Money1;
            log.CreateTime = DateTime.Now;
            log.CreateUser = param.UserID;
            // The wallet log uses PayID -1, an empty relate code and Guid.Empty.
            log.PayID = -1;
            log.PayRelateCode = "";
            log.PayRelateGUID = Guid.Empty;
            log.PayRelateType = 0;
            log.UserID = user.UserID;
            tse.AddTS(log);

            //修改为新的个人资金流水
            log1 = new Fin_UserWalletTransaction();
            log1.CreateTime = DateTime.Now;
            log1.Amount = param.Money1;
            log1.Memo = param.StrIn;
            log1.PayRelateType = log.PayRelateType;
            log1.PayID = -1;
            log1.PayName = "后台充值";
            log1.PayRelateCode = "";
            log1.UserID = user.UserID;
            // Both CurrentAmount and Balance are the total after the increment. For example,
            // RefundAmount 50, UnRefundAmount 100 and Money1 20 give 170.
            log1.CurrentAmount = user.UnRefundAmount + user.RefundAmount;
            log1.Balance = user.RefundAmount + user.UnRefundAmount;
            tse.AddTS(log1);

            string error = "";
            // BoolOut reports whether the transaction committed. The error text is not returned.
            result.BoolOut = new TransactionScopeHandler().Update(tse, out error);
            return result;
        }

        public List<ViewEntity.Mem_MemberInviteUserView> GetInviteUserList(int UserID)
        {
            // Lists the view rows whose InviteUserID equals the given user, meaning the users
            // invited by that user.
            return GetList<ViewEntity.Mem_MemberInviteUserView>(0, null, new WhereClip<ViewEntity.Mem_MemberInviteUserView>(a => a.InviteUserID == UserID), null);
        }
        #region 线下支付会员参数

        /// <summary>
        /// 强制修改支付密码为于登陆密码一样
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool ResetPayPassWordToPassWord(Params param)
        {
            Mem_UserMst user = GetEntityByUserID((int)param.IntIn);
            if (user == null) return false;
            // The stored Password value is copied into PayPassword as it is, without hashing
            // again.
            user.PayPassword = user.Password;
            bool result = Edit(user, new WhereClip<Mem_UserMst>(a => a.UserID == user.UserID)) > 0;
            // The user log is written only when the edit changed a row. RelateID records the
            // target user, and CreateUserID records the operator from param.UserID.
            if (result)
            {
                Log_UserLog log = new Log_UserLog();
                log.ActionType = 1;
                log.CreateUserID = param.UserID;
                log.Descriptions = "重置支付密码";
                log.RelateID = param.IntIn;
                log.Remarks = "";
                new Log_UserLogBLL().Insert(log);
            }
            return result;


        }
        #endregion

        /// <summary>
        /// 重置账号密码
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string ResetAccountAndPassWord(Params param)
        {
            // A UserID of 0 is refused. The email uniqueness check compares against the lowercased
            // input.
            if (param.UserID == 0)
            {
                return "请先登陆！";
            }
            else
            {
                if (GetCount<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.EMail == param.StrIn.ToLower())) > 0)
                {
                    return "邮箱已存在！";
                }
            }
            Mem_UserMst user = new Mem_UserMst();
            // The MD5 of StrIn2 becomes both the login and pay password. StrIn becomes the email,
            // and the row is matched by param.UserID.
            user.Password = Beyond.Business.Common.MD5Helper.MD5(param.StrIn2);
            user.PayPassword = user.Password;
            user.EMail = param.StrIn;
            WhereClip<Mem_UserMst> where = new WhereClip<Mem_UserMst>();
            where.And(a => a.UserID == param.UserID);

            string msg = string.Empty;

            // An empty string means success. Any other return is the error text.
            if (Edit(user, where) > 0)
            {
                return "";
            }
            else
                return "更新失败";

        }


        #region 国内支付方案
        /// <summary>
        /// 判断支付宝用户是否注册
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool CheckAlipayAccount(Params param)
        {
            Mem_UserMst user = null;
            // If any user already holds this external ID, the method returns false.
            if (GetCount<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.EXID == param.StrIn)) > 0)
            {
                return false;
            }
            // When the current user has an empty EXID, the external ID is bound to that user,
            // RegType is switched to Alipay, and the method returns the Update result.
            if (GetCount<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserID == param.UserID && a.EXID == "")) > 0)
            {
                user = GetEntityByUserID(param.UserID);
                user.EXID = param.StrIn;
                user.RegType = (short)EnumRegType.Alipay;
                return Update(user);
            }
            if (GetCount<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserID == param.UserID && a.EXID == param.StrIn)) > 0)
            {
                return true;
            }
            return false;
        }
        public Mem_UserMst GetAlipayAddressDetail(Mem_UserMst entity)
        {
            // When no user has this external ID, one is registered with SourceFlag 1 and
            // PayPassword copied from Password.
            Mem_UserMst user = Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.EXID == entity.EXID));
            if (user == null)
            {
                entity.PayPassword = entity.Password;
                entity.SourceFlag = 1;
                Mem_UserMst result = Register(entity);
                // A new or existing user with an empty TrueName gets a random eight-letter name,
                // saved by UserID.
                if (string.IsNullOrEmpty(result.TrueName))
                {
                    result.TrueName = BeyondV3.Utility.RandomHelper.RandLetter(8);
                    Edit(result, new WhereClip<Mem_UserMst>(a => a.UserID == result.UserID));
                }
                return result;
            }
            else
            {
                if (string.IsNullOrEmpty(user.TrueName))
                {
                    user.TrueName = BeyondV3.Utility.RandomHelper.RandLetter(8);
                    Edit(user, new WhereClip<Mem_UserMst>(a => a.UserID == user.UserID));
                }
            }
            return user;
        }

        public Mem_UserMst AlipayQuickLogin(string exid)
        {
            // A user found by EXID is logged in. Otherwise a new entity is returned with ComFrom
            // set to an error text.
            Mem_UserMst user = Get<Mem_UserMst>(null, new WhereClip<Mem_UserMst>(a => a.EXID == exid), null);
            if (user != null)
            {
                return Login(user);
            }
            else
            {
                user = new Mem_UserMst();
                user.ComFrom = "返回KEY有误";
                return user;
            }
        }
        /// <summary>
        /// 发送Email和短信通知
        /// </summary>
        /// <param name="email">收件人Email</param>
        /// <param name="mobile">收件人手机</param>
        /// <param name="templateCode">模板代码</param>
        /// <param name="tagParamList">参数</param>
        /// <param name="msg">发送结果</param>
        /// <param name="sendCountry">手机号所属国家</param>
        /// <returns></returns>
        public bool SendEmailAndMobile(string email, string mobile, string templateCode, List<EmailTagParam> tagParamList, ref string msg, string sendCountry)
        {
            if (!string.IsNullOrEmpty(email))
            {
                // Templates are looked up by the code plus a suffix: "Email" for the mail template
                // and "Mobile" for the SMS template. A missing template skips that channel without
                // error.
                Sys_EmailTemplate emailTemplate = Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode(templateCode + "Email");
                if (emailTemplate != null)
                {
                    Log_EmailQueueEX emailEntity = new Log_EmailQueueEX();
                    emailEntity.ToUserGUID = Guid.Empty;
                    emailEntity.ToUserID = 0;
                    emailEntity.ToEMail = email;
                    emailEntity.EMailTitle = emailTemplate.TemplateName;
                    emailEntity.EMailHTMLBody = emailTemplate.Content;
                    emailEntity.EMailTextBody = "";
                    emailEntity.SystemFlag = true;
                    emailEntity.TemplateID = emailTemplate.TemplateID;
                    emailEntity.SendType = 1;
                    emailEntity.FromUserID = 7;
                    emailEntity.SendNow = true;
                    emailEntity.RelateTemplateID = emailTemplate.RelateTemplateID;
                    // The caller's list is used directly, and an "EMail" tag is appended to it.
                    // The caller's list therefore changes, and the SMS substitution below also
                    // sees that tag.
                    emailEntity.TagParam = tagParamList;
                    emailEntity.TagParam.Add(new EmailTagParam("EMail", email));
                    Log_EmailQueueBLL.GetInstance().InsertSend(emailEntity);
                    // The email queue's SystemLog text is appended to msg. An empty log leaves
                    // just "Email:".
                    msg += "Email:" + emailEntity.SystemLog;
                }
            }
            // A mobile value of "-1" is treated the same as no mobile number.
            if (!string.IsNullOrEmpty(mobile) && mobile != "-1")
            {
                Sys_EmailTemplate smsTemplate = Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode(templateCode + "Mobile");
                if (smsTemplate != null)
                {
                    string smsContent = smsTemplate.Content;
                    foreach (EmailTagParam e in tagParamList)
                    {
                        // Each {TagName} placeholder in the SMS template is replaced with its
                        // TagBody. For example, a tag Code = "1234" turns "{Code}" into "1234".
                        smsContent = smsContent.Replace("{" + e.TagName + "}", e.TagBody);
                    }
                    Log_SMSSenderLog sms = new Log_SMSSenderLog();
                    sms.SendMessage = smsContent;
                    sms.TelNumbers = mobile;
                    sms.TypeFlag = (short)EnumSMSSenderLogType.Sys;
                    sms.UserGUID = Guid.Empty;
                    sms.VerifyCode = "";
                    sms.UserID = 0;
                    sms.StatusFlag = 0;
                    sms.SendFlag = true;
                    // The country defaults to 1. A numeric sendCountry is used as the ID, and any
                    // other text is looked up through EnumCountry.GetCountryID.
                    int ncountry = 1;
                    if (!string.IsNullOrEmpty(sendCountry))
                    {
                        try
                        {
                            ncountry = Convert.ToInt32(sendCountry);
                        }
                        catch
                        {
                            ncountry = Param.Enum.EnumCountry.GetCountryID(sendCountry);
                        }
                    }
                    sms.CountryID = ncountry;
                    DateTime dt = DateTime.Now;
                    // Messages sent between 22:00 and 07:59 are held until 08:00. For example, at
                    // 23:15 the planned send time is 08:00 the next day, and at 03:00 it is 08:00
                    // the same day.
                    if (dt.Hour >= 22 || dt.Hour < 8)
                    {
                        if (dt.Hour >= 22)
                            sms.PlanSendTime = DateTime.Parse(dt.AddDays(1).ToString("yyyy-MM-dd 08:00:00"));
                        else
                            sms.PlanSendTime = DateTime.Parse(dt.ToString("yyyy-MM-dd 08:00:00"));
                        sms.SendFlag = false;
                        sms.SuccessFlag = false;
                        sms.SendTime = Param.Common.StaticConst.DATEBEGIN;
                    }
                    else
                        sms.SendFlag = true;
                    Log_SMSSenderLogBLL.GetInstance().SendMsgByCountry(sms);
                    // ResultMessage is appended only when SendFlag is false after sending, which
                    // includes every message held for quiet hours.
                    msg += "Mobile:" + (sms.SendFlag.Value ? "" : sms.ResultMessage);
                }
            }
            // The method returns true only if msg ends up exactly "Email:Mobile:", "Mobile:" or
            // "Email:". That requires the caller to pass an empty msg and both logs to be empty.
            // When neither channel ran, msg stays empty and the result is false.
            if (msg == "Email:Mobile:")
                return true;
            else if (msg == "Mobile:")
                return true;
            else if (msg == "Email:")
                return true;
            return false;
        }
        /// <summary>
        /// 发送Email和短信通知
        /// </summary>
        /// <param name="email">收件人Email</param>
        /// <param name="mobile">收件人手机</param>
        /// <param name="title">标题</param>
        /// <param name="content">正文</param>
        /// <param name="tagParamList">参数</param>
        /// <param name="msg">发送结果</param>
        /// <param name="sendCountry">手机号所属国家</param>
        /// <returns></returns>
        public bool SendEmailAndMobile(string email, string mobile, string title, string content, List<EmailTagParam> tagParamList, ref string msg, string sendCountry)
        {
            // There is no template lookup here. The caller's title and content are queued directly
            // with TemplateID 0.
            if (!string.IsNullOrEmpty(email))
            {

                Log_EmailQueueEX emailEntity = new Log_EmailQueueEX();
                emailEntity.ToUserGUID = Guid.Empty;
                emailEntity.ToUserID = 0;
                emailEntity.ToEMail = email;
                emailEntity.EMailTitle = title;
                emailEntity.EMailHTMLBody = content;
                emailEntity.EMailTextBody = "";
                emailEntity.SystemFlag = true;
                emailEntity.TemplateID = 0;
                emailEntity.SendType = 1;
                emailEntity.FromUserID = 7;
                emailEntity.SendNow = true;
                emailEntity.TagParam = tagParamList;
                emailEntity.TagParam.Add(new EmailTagParam("EMail", email));
                Log_EmailQueueBLL.GetInstance().InsertSend(emailEntity);
                msg += "Email:" + emailEntity.SystemLog;

            }
            if (!string.IsNullOrEmpty(mobile) && mobile != "-1")
            {
                // Placeholders are replaced only after the email has been queued. The email gets
                // the raw content plus the tag list, while the SMS gets the substituted text.
                foreach (EmailTagParam e in tagParamList)
                {
                    content = content.Replace("{" + e.TagName + "}", e.TagBody);
                }
                Log_SMSSenderLog sms = new Log_SMSSenderLog();
                sms.SendMessage = content;
                sms.TelNumbers = mobile;
                sms.TypeFlag = (short)EnumSMSSenderLogType.Sys;
                sms.UserGUID = Guid.Empty;
                sms.VerifyCode = "";
                sms.UserID = 0;
                sms.StatusFlag = 0;
                sms.SendFlag = true;
                int ncountry = 1;
                if (!string.IsNullOrEmpty(sendCountry))
                {
                    try
                    {
                        ncountry = Convert.ToInt32(sendCountry);
                    }
                    catch
                    {
                        ncountry = Param.Enum.EnumCountry.GetCountryID(sendCountry);
                    }
                }
                sms.CountryID = ncountry;
                DateTime dt = DateTime.Now;
                if (dt.Hour >= 22 || dt.Hour < 8)
                {
                    if (dt.Hour >= 22)
                        sms.PlanSendTime = DateTime.Parse(dt.AddDays(1).ToString("yyyy-MM-dd 08:00:00"));
                    else
                        sms.PlanSendTime = DateTime.Parse(dt.ToString("yyyy-MM-dd 08:00:00"));
                    sms.SendFlag = false;
                    sms.SuccessFlag = false;
                    sms.SendTime = Param.Common.StaticConst.DATEBEGIN;
                }
                else
                    sms.SendFlag = true;
                Log_SMSSenderLogBLL.GetInstance().SendMsgByCountry(sms);
                msg += "Mobile:" + (sms.SendFlag.Value ? "" : sms.ResultMessage);
            }
            // Same exact-match rule as the template overload. Success depends on the caller
            // passing an empty msg.
            if (msg == "Email:Mobile:")
                return true;
            else if (msg == "Mobile:")
                return true;
            else if (msg == "Email:")
                return true;
            return false;
        }


        public void GenerateUserCode(int count)
        {
            string userCode = "";
            for (int i = 0; i < count; i++)
            {
                userCode = CreateNewUserCode();
                //判断是否已经添加此code
                if (GetCount<Mem_UserCodeLib>(new WhereClip<Mem_UserCodeLib>(n => n.UserCode == userCode)) > 0)
                {
                    continue;
                }
            }
        }
        /// <summary>
        /// 创建一个不会重复的UserCode
        /// </summary>
        /// <returns></returns>
        public string CreateNewUserCode()
        {
            //随机产生5个大写字母
            string fiveletter = RandomHelper.RandLetter(5);
            //随机大写字母ascii
            var ascString = System.Text.Encoding.ASCII.GetBytes(fiveletter);
            // Each letter is mapped to its offset from 'A' and the offsets are joined as decimal
            // text. A letter past 'J' contributes two digits.
            string ascstr = null;
            for (int i = 0; i < ascString.Length; i++)
            {
                //随机大写字母ascii
                int actualascii = ascString[i] - 65;
                ascstr += Convert.ToString(actualascii);

            }
            //随机大写字母ascii拼起来的数字除以7看余数是多少
            int mod = (int)(Utils.StrToLong(ascstr) % 7);
            //然后此值加65,为大写ascii值-->看是哪个字母
            var josintAscii = mod + 65;
            // Adding 65 to the remainder 0–6 gives a check letter from 'A' to 'G'. The remainder 2
            // from the example gives 'C'.
            byte[] szASCII = new Byte[] { (Byte)josintAscii };
            //得到余之后的大写字母
            string josintString = Convert.ToString(System.Text.Encoding.ASCII.GetString(szASCII));
            //拼起来
            string userCode = fiveletter + josintString;
            return userCode;
        }

        #endregion

        #region 会员查询
        /// <summary>
        /// 根据会员ID获取会员
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public Mem_UserMst GetEntityByUserID(int? userID)
        {
            // A null or non-positive ID returns null without querying.
            if (userID == null || userID <= 0) return null;
            return Get<Mem_UserMst>(null, new WhereClip<Mem_UserMst>(a => a.UserID == userID), null);
        }

        /// <summary>
        /// 根据邮箱获取会员
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public Mem_UserMst GetEntityByEmail(string email)
        {
            // An empty email returns null without querying. Otherwise the lookup is an exact match
            // on the stored value.
            if (string.IsNullOrEmpty(email)) return null;
            return Get<Mem_UserMst>(null, new WhereClip<Mem_UserMst>(a => a.EMail == email), null);
        }

        /// <summary>
        /// 根据会员GUID获取会员
        /// </summary>
        /// <param name="userGuid"></param>
        /// <returns></returns>
        public Mem_UserMst GetEntityByGUID(Guid userGuid)
        {
            return Get<Mem_UserMst>(null, new WhereClip<Mem_UserMst>(a => a.UserGuid == userGuid), null);
        }

        /// <summary>
        /// 根据会员编码获取会员
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public Mem_UserMst GetEntityByUserCode(string userCode)
        {
            // An empty code returns null without querying.
            if (string.IsNullOrEmpty(userCode)) return null;
            return Get<Mem_UserMst>(null, new WhereClip<Mem_UserMst>(a => a.UserCode == userCode), null);
        }

        /// <summary>
        /// 根据会员编码获取会员类型,会员不存在或没有类型时返回null
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public MEM_Categeory GetMemCategeoryByUserCode(string userCode)
        {
            Mem_UserMst user = GetEntityByUserCode(userCode);
            // Returns null when the user is missing or has no positive category ID. A null ID also
            // fails the > 0 test.
            if (user == null || !(user.MemCategeoryID > 0)) return null;
            return Get<MEM_Categeory>(null, new WhereClip<MEM_Categeory>(a => a.MemcategeoryID == user.MemCategeoryID), null);
        }
        #endregion

        /// <summary>
        /// 修改会员(按UserID)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Update(Mem_UserMst entity)
        {
            // Returns false for a null entity or a missing UserID. Otherwise it reports whether at
            // least one row was edited.
            if (entity == null || !entity.UserID.HasValue) return false;
            return Edit(entity, new WhereClip<Mem_UserMst>(a => a.UserID == entity.UserID)) > 0;
        }

        /// <summary>
        /// 会员登录：记录登录次数和最后登录时间。
        /// 返回的会员LoginTimes为登录结果(0:登录成功),调用方据此判断
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public Mem_UserMst Login(Mem_UserMst user)
        {
            // A fresh entity carries only the incremented login count and the current time as the
            // edit values. For example, a stored count of 4 becomes 5, and null counts as 0.
            Mem_UserMst entity = new Mem_UserMst();
            entity.LoginTimes = (user.LoginTimes ?? 0) + 1;
            entity.LastLoginTime = DateTime.Now;
            Edit(entity, new WhereClip<Mem_UserMst>(a => a.UserID == user.UserID));

            user.LastLoginTime = entity.LastLoginTime;
            // The returned user gets LoginTimes 0 as the success code, not the new count. Callers
            // such as LoginEx compare it against 0.
            user.LoginTimes = 0;
            return user;
        }
    }



}
