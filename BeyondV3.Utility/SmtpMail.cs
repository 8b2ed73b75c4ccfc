/*
 * Builds and sends one mail through an SMTP server: callers set the sender, content and server
 * properties, add recipients with AddRecipient, then call Send, which creates a new MailMessage
 * and SmtpClient for that single send. The recipient list is the only state kept between sends,
 * and it is cleared only after Send gets through without an exception, so after a failure the same
 * object can be pointed at another server and sent again. With IsAsync the message and client are
 * disposed in the SendCompleted handler, not at once.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace BeyondV3.Utility
{
    /// <summary>A mail to send over SMTP: recipients, content and the server to send through.</summary>
    public interface ISmtpMail
    {
        string RecipientName { get; set; }
        bool Html { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        bool IsAsync { get; set; }
        string MailDomain { get; set; }
        int MailDomainPort { get; set; }
        string From { get; set; }
        string FromName { get; set; }
        Encoding Charset { get; set; }
        string MailServerUserName { get; set; }
        string MailServerPassWord { get; set; }
        void AddRecipient(params string[] recipients);
        bool Send(ref string errMsg);
    }

    /// <summary>
    /// ISmtpMail over System.Net.Mail. Recipients collect until a send succeeds, so a failed send
    /// can be retried through another server with the same recipients.
    /// </summary>
    public class SmtpMail : ISmtpMail
    {
        private readonly List<string> _recipients = new List<string>();

        public string RecipientName { get; set; }
        public bool Html { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public bool IsAsync { get; set; }
        public string MailDomain { get; set; }
        public int MailDomainPort { get; set; } = 25;
        public string From { get; set; }
        public string FromName { get; set; }
        public Encoding Charset { get; set; } = Encoding.UTF8;
        public string MailServerUserName { get; set; }
        public string MailServerPassWord { get; set; }

        public void AddRecipient(params string[] recipients)
        {
            // Empty entries and addresses already added are skipped; List.Contains compares
            // case-sensitively, so "A@x" and "a@x" both stay.
            foreach (string r in recipients)
                if (!string.IsNullOrEmpty(r) && !_recipients.Contains(r)) _recipients.Add(r);
        }

        /// <summary>False with the reason in errMsg when the mail could not be handed to the server.</summary>
        public bool Send(ref string errMsg)
        {
            try
            {
                MailMessage message = new MailMessage
                {
                    From = new MailAddress(From, FromName, Charset),
                    Subject = Subject,
                    Body = Body,
                    IsBodyHtml = Html,
                    SubjectEncoding = Charset,
                    BodyEncoding = Charset
                };
                // RecipientName becomes the display name only when there is exactly one recipient;
                // with two or more, every address goes in without a name.
                foreach (string r in _recipients)
                    message.To.Add(_recipients.Count == 1 && !string.IsNullOrEmpty(RecipientName) ? new MailAddress(r, RecipientName, Charset) : new MailAddress(r));
                SmtpClient client = new SmtpClient(MailDomain, MailDomainPort);
                if (!string.IsNullOrEmpty(MailServerUserName))
                    client.Credentials = new NetworkCredential(MailServerUserName, MailServerPassWord);
                if (IsAsync)
                {
                    client.SendCompleted += (s, e) => { message.Dispose(); client.Dispose(); };
                    client.SendAsync(message, null);
                }
                else
                {
                    using (client)
                    using (message)
                        client.Send(message);
                }
                // With IsAsync, a delivery failure reported later through SendCompleted is not
                // seen here, so true only means the send was started.
                _recipients.Clear();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, from a malformed address to the server refusing, ends here with
                // only the exception message kept.
                errMsg = ex.Message;
                return false;
            }
        }
    }
}
