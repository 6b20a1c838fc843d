using System;

namespace DataTranslationServices
{
    public class DTUtil
    {
        //the column name of an enum value, in brackets
        public static string GetEnumName(Type enumType, object value)
        {
            return "[" + Enum.GetName(enumType, value) + "]";
        }
    }
}
