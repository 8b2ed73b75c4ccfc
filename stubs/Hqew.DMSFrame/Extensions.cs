// Stand-in for the Hqew.DMSFrame ORM, written from its callers: the string helper the entity
// setters use to cap stored values.
namespace Hqew.DMSFrame.Utils.Extensions
{
    public static class CommonExt
    {
        /// <summary>
        /// Caps the value's text at maxLength characters; null stays null. Callers pass strings,
        /// most with T inferred, some as SubStr&lt;string&gt;(n).
        /// </summary>
        public static string SubStr<T>(this T value, int maxLength)
        {
            if (value == null) return null;
            var text = value as string ?? value.ToString();
            return maxLength < 0 || text.Length <= maxLength ? text : text.Substring(0, maxLength);
        }
    }

    /// <summary>Enum helpers; the code only names it in a using alias.</summary>
    public static class EnumExt
    {
    }
}
