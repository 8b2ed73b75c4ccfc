/*
 * Turns the non-deleted language rows into XML files in an XML folder under the application's base
 * directory. HandleLanguage groups the rows by language code and calls HanleDetailLanguage once
 * for each code. Each call writes one file, named after the code, with one Node element per row
 * carrying key and value attributes. The status lines those calls return are joined into one
 * result. HandleLanguageConfig works on its own: it reads the language-set rows and writes
 * LanguageConfig.xml. Both writers create the folder when it is missing and replace any file
 * already there.
 */
using System.Collections.Generic;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Xml;
using System;
using System.Threading;
using System.IO;
using System.Text;
using System.Linq;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.Languages
{
    public class LanguagesBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        public List<TR_TrLanguage> GetLanguageAll()
        {
            // DeleteUser 0 is the not-deleted marker, as the UPC lookup's own comment shows.
            var where = new WhereClip<TR_TrLanguage>(c => c.DeleteUser == 0);

            var result = GetList<TR_TrLanguage>(0, null, where);
            return result;
        }

        /// <summary>
        ///  生成所有语言的xml文件
        /// </summary>
        /// <returns>语言文件生成情况</returns>
        public string HandleLanguage()
        {
            var languageList = GetLanguageAll();
            StringBuilder strResult = new StringBuilder();
            // No file is written when there are no rows; only the message comes back.
            if (languageList == null || languageList.Count == 0)
            {
                return "数据库无语言数据";
            }
            // Rows coded "en", "en" and "zh" give two codes, so two files and two result lines.
            var languages = languageList.Select(a => a.Languages).Distinct().ToList();

            foreach (var item in languages)
            {
                // Each pass takes only the current code's rows, so the list passed on is never
                // empty.
                var list = languageList.Where(a => a.Languages == item).ToList();
                var result = HanleDetailLanguage(list, item);
                strResult.AppendLine(result);
            }
            return strResult.ToString();
        }
        /// <returns>获取某一种语言的语言文件</returns>
        public string HanleDetailLanguage(List<TR_TrLanguage> languageList, string LangCode)
        {
            if (languageList == null || languageList.Count == 0)
            {
                return "语言：" + LangCode + "数据库无数据，未生成XML文件";
            }
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode node;
            XmlElement element;
            XmlDeclaration xmldecl;
            // The declaration names gb2312, and Save writes the file in the encoding the
            // declaration names.
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "gb2312", null);
            xmlDoc.AppendChild(xmldecl);
            XmlElement xmlRoot = xmlDoc.CreateElement("Language");
            xmlDoc.AppendChild(xmlRoot);

            foreach (var list in languageList)
            {
                // Every lookup returns the same root as xmlRoot, so all Node elements become its
                // children.
                node = xmlDoc.SelectSingleNode("Language");
                element = xmlDoc.CreateElement("Node");
                // Keys are not checked for duplicates, so two rows with the same ControlsName give
                // two Node elements.
                element.SetAttribute("key", list.ControlsName.ToString());
                element.SetAttribute("value", list.MessageInfo);
                node.AppendChild(element);
            }
            var path = Thread.GetDomain().BaseDirectory + "XML\\";
            // The file name comes straight from the code, so "en" is saved as XML\en.xml.
            var file = Thread.GetDomain().BaseDirectory + "XML\\" + LangCode + ".xml";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            xmlDoc.Save(file);
            return "语言文件生成成功";
        }

        /// <summary>
        /// 用来生成子节点
        /// </summary>
        public void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, String name, String value)
        {
            // Makes an element called name whose text is value and adds it as the last child of
            // parentNode.
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// 生成语言配置文件
        /// </summary>
        /// <returns>配置文件生成情况</returns>
        public string HandleLanguageConfig()
        {

            var filter = new WhereClip<TR_TrLanguageSet>(c => c.DeleteUser == 0);

            var LanguageSetList = GetList<TR_TrLanguageSet>(0, null, filter);
            // Unlike HandleLanguage, this returns an empty string rather than a message when there
            // are no rows.
            if (LanguageSetList == null || LanguageSetList.Count == 0)
            {
                return "";
            }
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "gb2312", null);
            xmlDoc.AppendChild(xmldecl);
            XmlElement xmlRoot = xmlDoc.CreateElement("Language");
            xmlDoc.AppendChild(xmlRoot);
            foreach (var list in LanguageSetList)
            {
                var node = xmlDoc.SelectSingleNode("Language");
                var element = xmlDoc.CreateElement("Node");
                // Each language-set row becomes one Node with its code, display name and file
                // name.
                element.SetAttribute("langcode", list.LanguagesType);
                element.SetAttribute("langvalue", list.LanguagesName);
                element.SetAttribute("langfile", list.LanguagesFileName);
                node.AppendChild(element);
            }
            var path = Thread.GetDomain().BaseDirectory + "XML\\";
            var file = Thread.GetDomain().BaseDirectory + "XML\\LanguageConfig.xml";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            xmlDoc.Save(file);
            return "配置文件生成成功";

        }
    }
}
