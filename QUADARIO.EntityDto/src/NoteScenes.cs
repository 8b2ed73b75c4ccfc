namespace QUADARIO.EntityDto
{
    /// <summary>
    /// Scene details carried by SMS and mail parameters as NoteScenesCode.
    /// </summary>
    public class NoteScenes
    {
        /// <summary>
        /// 区域代码
        /// </summary>
        public string AreaCode { set; get; }

        /// <summary>
        /// 区号
        /// </summary>
        public string AreaPhoneCode { set; get; }
        /// <summary>
        /// 扩展类型
        /// </summary>
        public string ScenesType { set; get; }
    }
}
