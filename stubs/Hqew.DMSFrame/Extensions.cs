// Stand-in for the Hqew.DMSFrame ORM, written from its callers: the string helper the entity
// setters use to cap stored values.
namespace Hqew.DMSFrame.Utils.Extensions
{
    public static class CommonExt
    {
        /// <summary>Caps a string at maxLength characters; null stays null.</summary>
        public static string SubStr(this string value, int maxLength)
        {
            if (value == null || maxLength < 0 || value.Length <= maxLength) return value;
            return value.Substring(0, maxLength);
        }
    }

    /// <summary>Enum helpers; the code only names it in a using alias.</summary>
    public static class EnumExt
    {
    }
}
