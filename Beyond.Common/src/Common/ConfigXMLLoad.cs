/*
 * Builds user-profile objects from a fixed XML layout and clones arbitrary objects through binary
 * serialization. ConfigXMLLoad holds seven strings behind plain properties. Its two static
 * factories differ only in the XML source, a file path or an in-memory string, and both read the
 * same seven /UserInfo child elements into a new instance. CopyHelper copies an object by running
 * it through BinaryFormatter and back, either within one memory stream or by way of a Base64
 * string. The factories and the Base64 pair report failure as null, an empty string or default(T)
 * instead of throwing.
 */
using System.Xml;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System;

namespace Beyond.Common
{
    /// <summary>
    /// Plain data holder with no validation. Every value arrives as element inner text, so an empty
    /// element gives an empty string, never null.
    /// </summary>
    public class ConfigXMLLoad
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        private string _UserID;
        /// <summary>
        /// 会员Name
        /// </summary>
        private string _UserName;
        /// <summary>
        /// 邮件
        /// </summary>
        private string _Email;
        /// <summary>
        /// 固定电话
        /// </summary>
        private string _Phone;
        /// <summary>
        /// 性别
        /// </summary>
        private string _Sex;
        /// <summary>
        /// 地址
        /// </summary>
        private string _Address;
        /// <summary>
        /// 地区详细
        /// </summary>
        private string _RegionNamePath;



        /// <summary>
        /// 会员ID
        /// </summary>
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// 会员Name
        /// </summary>
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// 邮件
        /// </summary>
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// 固定电话
        /// </summary>
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// 地区详细
        /// </summary>
        public string RegionNamePath
        {
            get { return _RegionNamePath; }
            set { _RegionNamePath = value; }
        }

        /// <summary>
        /// XML文档载加到对象中
        /// </summary>
        /// <param name="url">xml文档物理路径</param>
        /// <returns></returns>
        public static ConfigXMLLoad UrlToConfigXMLLoad(string url)
        {            
            // Loads the file at the given path and maps the seven /UserInfo elements onto a new
            // instance. Any failure returns null instead of an exception: an unreadable file,
            // malformed XML, or any one of the seven elements being absent.
            try
            {
                XmlDocument xmld = new XmlDocument();
                // With no resolver, external resources such as DTDs or external entities
                // referenced by the document are not fetched while loading.
                xmld.XmlResolver = null;
                xmld.Load(url);
                if (xmld == null)
                {
                    return null;
                }
                ConfigXMLLoad endConfigXML = new ConfigXMLLoad();
                // SelectSingleNode returns null when the path has no match. InnerText then throws
                // NullReferenceException, which the catch below turns into a null result, so all
                // seven elements must be present.
                endConfigXML.UserID = xmld.SelectSingleNode("/UserInfo/UserID").InnerText;
                endConfigXML.UserName = xmld.SelectSingleNode("/UserInfo/Name").InnerText;
                endConfigXML.Email = xmld.SelectSingleNode("/UserInfo/Email").InnerText.ToLower();
                endConfigXML.Phone = xmld.SelectSingleNode("/UserInfo/Phone").InnerText;
                endConfigXML.Sex = xmld.SelectSingleNode("/UserInfo/Sex").InnerText;
                endConfigXML.Address = xmld.SelectSingleNode("/UserInfo/Address").InnerText;
                endConfigXML.RegionNamePath = xmld.SelectSingleNode("/UserInfo/RegionNamePath").InnerText;
                return endConfigXML;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// XML文档转载到对象
        /// </summary>
        /// <param name="xmlStr"></param>
        /// <returns></returns>
        public static ConfigXMLLoad StrToConfigXMLLoad(string xmlStr)
        {
            // Same mapping and same null-on-failure rule as UrlToConfigXMLLoad, but the XML comes
            // from a string already in memory.
            try
            {
                XmlDocument xmld = new XmlDocument();
                xmld.XmlResolver = null;
                // Assigning InnerXml parses the string at once, so malformed or empty input throws
                // here and ends up in the catch.
                xmld.InnerXml = xmlStr;
                if (xmld == null)
                {
                    return null;
                }
                ConfigXMLLoad endConfigXML = new ConfigXMLLoad();
                endConfigXML.UserID = xmld.SelectSingleNode("/UserInfo/UserID").InnerText;
                endConfigXML.UserName = xmld.SelectSingleNode("/UserInfo/Name").InnerText;
                endConfigXML.Email = xmld.SelectSingleNode("/UserInfo/Email").InnerText.ToLower();
                endConfigXML.Phone = xmld.SelectSingleNode("/UserInfo/Phone").InnerText;
                endConfigXML.Sex = xmld.SelectSingleNode("/UserInfo/Sex").InnerText;
                endConfigXML.Address = xmld.SelectSingleNode("/UserInfo/Address").InnerText;
                endConfigXML.RegionNamePath = xmld.SelectSingleNode("/UserInfo/RegionNamePath").InnerText;
                return endConfigXML;
            }
            catch
            {
                return null;
            }
        }

    }
    /// <summary>
    /// Cloning helpers built on BinaryFormatter. Every type in the object graph must be marked
    /// [Serializable], otherwise serialization throws.
    /// </summary>
    public class CopyHelper
    {
        #region 深拷贝对象
        /// <summary>
        /// 深拷贝对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">目标参数</param>
        /// <returns></returns>
        public static T DeepCopy<T>(T obj)
        {
            object retval;
            // Serializes and deserializes within one stream, giving a new graph that shares no
            // references with the input. There is no try, so serialization errors reach the
            // caller.
            using (MemoryStream ms = new MemoryStream())
            {
                //声明一个序列化对象
                BinaryFormatter bf = new BinaryFormatter();
                //把类序列化成流
                bf.Serialize(ms, obj);
                //当前流的位置设定为流的起始位置
                ms.Seek(0, SeekOrigin.Begin);
                //把流反序列化成类
                retval = bf.Deserialize(ms);
                ms.Close();
            }
            // Deserialize returns object, so the result is cast back to T.
            return (T)retval;
        }
        #endregion

        #region 深拷贝对象  复杂对象（序列化成base64格式，达到深拷贝）
        /// <summary> 
        /// 深拷贝=》复杂对象克隆 
        /// </summary> 
        /// <typeparam name="T">克隆对象的类型</typeparam> 
        /// <param name="serializeObj">克隆对象</param> 
        /// <returns>已克隆好的对象</returns> 
        public static T GetObjectClone<T>(T serializeObj)
        {
            // Round-trips the object through a Base64 string. If serialization fails, the empty
            // string reaches DeserializeObject, which returns default(T).
            string serializeString = SerializeObject<T>(serializeObj);
            return DeserializeObject<T>(serializeString);
        }

        /// <summary> 
        /// 复杂对象克隆用：属性=》序列化 
        /// </summary> 
        /// <typeparam name="T">对象类型</typeparam> 
        /// <param name="serializeObj">序列化对象</param> 
        /// <returns>已序列化对象</returns> 
        public static string SerializeObject<T>(T serializeObj)
        {
            string str = string.Empty;
            MemoryStream stream = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();
            try
            {
                formatter.Serialize(stream, serializeObj);
                // GetBuffer returns the stream's underlying array, which can be longer than the
                // bytes written. That whole array is what gets Base64-encoded.
                str = Convert.ToBase64String(stream.GetBuffer());
            }
            catch 
            {
                // Hides the failure from the caller; an empty string is the only sign that
                // serialization did not succeed.
                return string.Empty; 
            }
            finally
            {
                stream.Close();
            }
            return str;
        }

        /// <summary> 
        /// 复杂对象克隆属性用：反序列化
        /// </summary> 
        /// <typeparam name="T">克隆对象的类型</typeparam> 
        /// <param name="base64String">已序列化对象</param> 
        /// <returns>克隆的对象</returns> 
        public static T DeserializeObject<T>(string base64String)
        {
            // FromBase64String runs before the try, so text that is not valid Base64 throws
            // FormatException to the caller rather than returning default(T).
            MemoryStream stream = new MemoryStream(Convert.FromBase64String(base64String));
            BinaryFormatter formatter = new BinaryFormatter();
            try
            {
                return (T)formatter.Deserialize(stream);
            }
            catch 
            {
                // Any deserialization failure, including a cast to the wrong T, returns
                // default(T): null for reference types, zero-like for value types.
                return default(T);
            }
            finally
            {
                stream.Close();
            }
        }
        #endregion
    }
}
