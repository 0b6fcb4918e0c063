/*
 * Checks whether a value is acceptable for a given enum type.
 */
namespace OutsideIn
{
    using System;

    internal class OILibUtilities
    {
        public static bool IsValidEnum(Type t, object v)
        {
            if (!t.IsEnum)
            {
                return false;
            }
            // For a flags enum, ToString of an unnamed combination gives a number. A leading digit
            // or minus sign therefore marks the value invalid, while a named combination starts
            // with a letter.
            if (t.IsDefined(typeof(FlagsAttribute), false))
            {
                char ch = v.ToString()[0];
                if (((ch < '0') || (ch > '9')) && (ch != '-'))
                {
                    return true;
                }
                return false;
            }
            return Enum.IsDefined(t, v);
        }
    }
}
