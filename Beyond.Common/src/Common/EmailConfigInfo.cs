/*
 * Loads one set of SMTP sender settings from an XML config document into a serializable holder:
 * server, port, sender address and display name, login, charset and a system recipient. The bool
 * constructor reads the single Email section. The int constructor reads a numbered section
 * (Email1, Email2 and so on) from the Emails document. Every lookup goes through SelectSingleNode,
 * which turns a missing node into an empty string. The parameterless constructor leaves every
 * field at its initializer, port 25 and the rest null. So do the other constructors when their
 * guard fails or no document comes back.
 */
using System;
using System.Xml;
using System.Runtime.Serialization;
using System.Text;
using BeyondV3.Utility;

namespace Beyond.Common
{
    [Serializable]
    public class EmailConfigInfo
    {
        private string smtp;
        /// <summary>
        /// This value stands when no document is read. When one is read, the Port text goes through
        /// StrToInt with 25 as the fallback argument.
        /// </summary>
        private int port = 25;
        private string from;
        private string username;
        private string password;
        private string fromname;
        private Encoding charset;
        private string tosystem;

        public EmailConfigInfo()
        {

        }

        public EmailConfigInfo(bool isBase)
        {
            if (isBase)
            {
                XmlDocument xmldoc = ConfigHelper.GetXmlDoc("Email");
                if (xmldoc != null)
                {

                    port = Utils.StrToInt(SelectSingleNode(xmldoc, "Email//Port"), 25);
                    // The Charset node must hold a name that Encoding.GetEncoding accepts, or the
                    // constructor throws before Smtp and the later fields are set.
                    charset = Encoding.GetEncoding(SelectSingleNode(xmldoc, "Email//Charset"));
                    smtp = SelectSingleNode(xmldoc, "Email//Smtp");
                    from = SelectSingleNode(xmldoc, "Email//From");
                    fromname = SelectSingleNode(xmldoc, "Email//FromName");
                    username = SelectSingleNode(xmldoc, "Email//UserName");
                    password = SelectSingleNode(xmldoc, "Email//Password");
                    tosystem = SelectSingleNode(xmldoc, "Email//ToSystem");
                    // A blank ToSystem falls back to a fixed system address, so ToSystem is never
                    // empty once a document has been read.
                    if (String.IsNullOrEmpty(tosystem))
                    {
                        tosystem = "system@mailhost.example";
                    }

                }
            }
        }

        public EmailConfigInfo(int mailID)
        {
            // Only positive ids read config; 0 or less keeps the defaults. For mailID 2 every path
            // gets the prefix Email2, e.g. Email2//Smtp.
            if (mailID > 0)
            {
                XmlDocument xmldoc = ConfigHelperEx.GetXmlDoc("Emails");
                if (xmldoc != null)
                {
                    port = Utils.StrToInt(SelectSingleNode(xmldoc, "Email" + mailID + "//Port"), 25);
                    charset = Encoding.GetEncoding(SelectSingleNode(xmldoc, "Email" + mailID + "//Charset"));
                    smtp = SelectSingleNode(xmldoc, "Email" + mailID + "//Smtp");
                    from = SelectSingleNode(xmldoc, "Email" + mailID + "//From");
                    fromname = SelectSingleNode(xmldoc, "Email" + mailID + "//FromName");
                    username = SelectSingleNode(xmldoc, "Email" + mailID + "//UserName");
                    password = SelectSingleNode(xmldoc, "Email" + mailID + "//Password");
                    tosystem = SelectSingleNode(xmldoc, "Email" + mailID + "//ToSystem");
                    if (String.IsNullOrEmpty(tosystem))
                    {
                        tosystem = "system@mailhost.example";
                    }
                }
            }
        }

        public string SelectSingleNode(XmlDocument xmlDoc, string singleNode)
        {
            string resultStr = "";
            try
            {
                // Builds an XPath under any EmailConfigInfo element and returns the first match's
                // text, e.g. Email2//Port becomes //EmailConfigInfo/Email2//Port. A missing node
                // gives null, and reading its InnerText throws. The catch swallows that, so the
                // caller gets the empty string.
                resultStr = xmlDoc.SelectSingleNode("//EmailConfigInfo/" + singleNode).InnerText;
            }
            catch (System.Exception ex)
            {
                string str = ex.Message;
            }
            return resultStr;
        }

        /// <summary>
        /// Each property only reads or writes its backing field.
        /// </summary>
        [DataMember]
        public string Smtp
        {
            get { return smtp; }
            set { smtp = value; }
        }

        [DataMember]
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        [DataMember]
        public string From
        {
            get { return from; }
            set { from = value; }
        }

        [DataMember]
        public string FromName
        {
            get { return fromname; }
            set { fromname = value; }
        }

        [DataMember]
        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        [DataMember]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        [DataMember]
        public Encoding Charset
        {
            get { return charset; }
            set { charset = value; }
        }

        [DataMember]
        public string ToSystem
        {
            get { return tosystem; }
            set { tosystem = value; }
        }
    }
}
