/*
 * Carries one language configuration entry as plain get/set properties over private fields, with
 * no table mapping and no change notification, unlike Sys_LanguageConfig.
 */
namespace Beyond.Entity.DBEntity
{
    public class Dto_LanguageConfig
    {
        private string _ParentCode;
        private string elementCode;
        private string elementTag;
        private string contentInfo;
        /// <summary>
        /// ScopeType is a non-nullable short here, so an unset entry reads 0, whereas
        /// Sys_LanguageConfig keeps it as short? and can hold null.
        /// </summary>
        private short _ScopeType;

        /// <summary>
        /// 父级元素标识
        /// </summary>
        public string ParentCode { get => _ParentCode; set => _ParentCode = value; }
        /// <summary>
        /// 元素标识
        /// </summary>
        public string ElementCode { get => elementCode; set => elementCode = value; }
        /// <summary>
        /// 元素标识（子级）如需多级以,隔开
        /// </summary>
        public string ElementTag { get => elementTag; set => elementTag = value; }
        /// <summary>
        /// 代码值
        /// </summary>
        public string ContentInfo { get => contentInfo; set => contentInfo = value; }
        /// <summary>
        /// 适用范围
        /// </summary>
        public short ScopeType { get => _ScopeType; set => _ScopeType = value; }
    }
}
