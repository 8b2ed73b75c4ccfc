using System;
using System.IO;
using System.Xml;

namespace BeyondV3.Utility
{
    /// <summary>The file servers named in FileHandler.config.</summary>
    public enum FileServer
    {
        TR = 0
    }

    /// <summary>Sub-folder of a module's folder; None is the module folder itself.</summary>
    public enum FileType
    {
        None = 0,
        Pic = 1,
        Temp = 2
    }

    /// <summary>
    /// Where uploaded files live on disk and under which URL they are served. The settings are the
    /// config file FileHandler (ConfigPath + "FileHandler.config"), one element per file server:
    /// &lt;FileHandlerConfigInfo&gt;&lt;TR&gt;&lt;Dir&gt;disk folder&lt;/Dir&gt;&lt;Url&gt;http://host/files/&lt;/Url&gt;&lt;/TR&gt;&lt;/FileHandlerConfigInfo&gt;.
    /// A file of module M and type T is Dir/M/T/name on disk and Url + M/T/name on the web.
    /// </summary>
    public class FileHandler
    {
        public static XmlDocument FileHandlerXmlDoc()
        {
            return ConfigHelper.GetXmlDoc("FileHandler");
        }

        private static string Setting(XmlDocument doc, FileServer server, string name)
        {
            XmlNode node = doc == null ? null : doc.SelectSingleNode("//FileHandlerConfigInfo/" + server + "/" + name);
            return node == null ? "" : node.InnerText.Trim();
        }

        private static string SubPath(string module, FileType type)
        {
            return type == FileType.None ? module : module + "/" + type;
        }

        /// <summary>A new unique file name with the given extension (".jpg").</summary>
        public static string GetRndFileName(string extension)
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff") + RandomHelper.RandNum(6) + extension;
        }

        /// <summary>The disk folder of a module's files of one type.</summary>
        public static string GetFormalDir(FileServer server, string module, FileType type, XmlDocument doc)
        {
            return Path.Combine(Setting(doc, server, "Dir"), SubPath(module, type));
        }

        /// <summary>The URL of fileName (a path under the module's type folder); noFile when fileName is empty.</summary>
        public static string GetFileServerPath(FileServer server, string module, FileType type, string fileName, string noFile = "")
        {
            if (string.IsNullOrEmpty(fileName) && !string.IsNullOrEmpty(noFile)) return noFile;
            string url = Setting(FileHandlerXmlDoc(), server, "Url");
            return url.TrimEnd('/') + "/" + SubPath(module, type) + "/" + (fileName ?? "").TrimStart('/');
        }

        /// <summary>
        /// Moves (deleteSource) or copies an uploaded file out of the module's type folder into the
        /// module folder: fileName "Temp/2024/01/a.jpg" of type Temp becomes "2024/01/a.jpg".
        /// False when the uploaded file is not there.
        /// </summary>
        public static bool SaveAsFormalFile(FileServer server, string module, FileType type, string fileName, bool deleteSource)
        {
            string moduleDir = GetFormalDir(server, module, FileType.None, FileHandlerXmlDoc());
            string prefix = type + "/";
            string source = Path.Combine(moduleDir, fileName);
            if (!File.Exists(source)) return false;
            string target = Path.Combine(moduleDir, fileName.StartsWith(prefix) ? fileName.Substring(prefix.Length) : fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(source, target, true);
            if (deleteSource) File.Delete(source);
            return true;
        }
    }
}
