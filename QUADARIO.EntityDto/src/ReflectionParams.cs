using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace QUADARIO.EntityDto
{
    /// <summary>
    /// Description: 反射所需要的参数实体
    /// </summary>
    [Serializable]
    public class ReflectionParams
    {
        /// <summary>
        /// 程序集名称
        /// </summary>
        [Description("类型所在程序集名称")]
        public string AssemblyName { get; set; }

        /// <summary>
        /// 命名空间名
        /// </summary>
        [Description("类型所在命名空间")]
        public string NameSpace { get; set; }

        /// <summary>
        /// 类名
        /// </summary>
        [Description("类型名")]
        public string ClassName { get; set; }

        /// <summary>
        /// 方法名称
        /// </summary>
        [Description("方法名")]
        public string Method { get; set; }

        /// <summary>
        /// 路径
        /// </summary>
        [Description("存放路径")]
        public string Path { get; set; }


        /// <summary>
        /// 依赖的DLL集集合
        /// </summary>
        [Description("依赖的DLL集集合")]
        public List<string> DependFiless { get; set; }

        /// <summary>
        /// 参数
        /// </summary>
        [Description("相关Json数据集")]
        public string ParameterInfo { get; set; }
    }
}
