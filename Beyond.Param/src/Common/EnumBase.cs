using System;
using System.Reflection;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    /// <summary>
    /// Base of the constant-int "enums": each public const field carries an [EnumAttribute] with its
    /// Chinese description (and optionally the English one).
    /// </summary>
    public class EnumBase
    {
        /// <summary>The Chinese description on the field; empty when it has no EnumAttribute.</summary>
        public static string GetDescription(FieldInfo field)
        {
            EnumAttribute attr = (EnumAttribute)Attribute.GetCustomAttribute(field, typeof(EnumAttribute));
            return attr == null ? string.Empty : attr.Description;
        }

        /// <summary>
        /// The description of the first public static field of type whose value equals value (both
        /// compared through Utils.StrToInt, so 2 and "2" match alike); empty when none does.
        /// </summary>
        public static string GetDescriptionForm(Type type, object value)
        {
            int key = Utils.StrToInt(value);
            foreach (FieldInfo fi in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (Utils.StrToInt(fi.GetValue(null)) == key)
                    return GetDescription(fi);
            }
            return string.Empty;
        }

        /// <summary>The Chinese (zh-CN) description of value in type.</summary>
        public static string GetZHCNDescription(Type type, int value)
        {
            return GetDescriptionForm(type, value);
        }
    }
}
