/*
 * Holds one file as raw content bytes, an integer type code and a name, through plain get/set
 * properties that validate nothing.
 */
namespace Better.WebServiceAgent.Dynamic
{
    public class piclist
    {
        /// <summary>
        /// 文件的内容
        /// </summary>
        private byte[] _fileBytes;
        public byte[] fileBytes
        {
            // Returns the stored array itself, so changes made through it are seen by every holder
            // of this object.
            get { return _fileBytes; }
            set { _fileBytes = value; }
        }

        /// <summary>
        /// 文件的类型
        /// </summary>
        private int _fileType;
        public int fileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }

        /// <summary>
        /// 文件的名称
        /// </summary>
        private string _fileName;
        public string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
    }
}
