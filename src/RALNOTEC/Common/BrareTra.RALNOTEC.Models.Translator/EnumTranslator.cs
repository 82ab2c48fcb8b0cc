using System;
using System.Resources;

namespace BrareTra.RALNOTEC.Models
{
    public class EnumTranslator
    {
        public static string Translate(Enum toTranslate)
        {
            return default;
        }

        public static string Translate(Enum toTranslate, string postfix)
        {
            return default;
        }

        public static string Translate(Enum toTranslate, ResourceManager resources)
        {
            return default;
        }

        public static string Translate(Enum toTranslate, ResourceManager resources, string postfix)
        {
            return default;
        }

        public static ResourceManager GetManager(Enum toTranslate)
        {
            return default;
        }

        public static ResourceManager GetManager(Type enumType)
        {
            return default;
        }

        static string Translate(Type enumType, dynamic toTranslate, dynamic resources, dynamic postfix)
        {
            return default;
        }
    }
}
