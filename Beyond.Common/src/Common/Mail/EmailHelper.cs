/*
 * Sends one HTML mail to a single recipient after filling template tags in the body. It tries the
 * numbered sender configurations Email1 to Email3 in turn. Each attempt loads an EmailConfigInfo
 * and copies its server, login and sender settings onto one ISmtpMail instance before sending.
 */
using System;
using System.Collections.Generic;
using BeyondV3.Utility;

namespace Beyond.Common.Mail
{
    public class EmailHelper
    {
        protected static ISmtpMail eSM;

        static EmailHelper()
        {
            eSM = new SmtpMail();
        }

        public static bool SmtpMailToUser(string templateID, string userName, string toEmail, string subject, ref string body, ref string fromEmail, List<EmailTagParam> tagParam, ref string errMsg)
        {
            // Each tag replaces every {TagName} in the body with TagBody, e.g. tag Code with body
            // 1234 turns "code {Code}" into "code 1234". The caller gets the filled body back
            // through ref. tagParam and toEmail must not be null.
            foreach (EmailTagParam t in tagParam)
            {
                body = body.Replace("{" + t.TagName + "}", t.TagBody);
            }
            toEmail = toEmail.ToLower();
            ISmtpMail eSM = new SmtpMail();
            eSM.AddRecipient(new string[] { toEmail });
            eSM.RecipientName = userName;
            eSM.Html = true;
            eSM.Subject = subject;
            eSM.IsAsync = false;
            eSM.Body = body;
            string strErrMsg = "";
            // Stops at the first send that succeeds, and fromEmail then holds that config's
            // sender. After three failures it returns false, with each failure message appended to
            // errMsg.
            for (int i = 1; i < 4; i++)
            {
                EmailConfigInfo eci = new EmailConfigInfo(i);
                fromEmail = eci.From;
                eSM.MailDomainPort = eci.Port;
                eSM.From = fromEmail;
                eSM.FromName = eci.FromName;
                eSM.Charset = eci.Charset;
                eSM.MailDomain = eci.Smtp;
                eSM.MailServerUserName = eci.Username;
                eSM.MailServerPassWord = eci.Password;
                if (eSM.Send(ref strErrMsg))
                {
                    return true;
                }
                errMsg += strErrMsg;

            }
            return false;
        }
    }
}
