/*
 * Turns an enum value into display text by looking up resource strings keyed as prefix_name plus
 * an optional postfix. Every overload funnels into the private Translate. By default they fetch
 * the ResourceManager of a resource class that reflection finds in the enum's own assembly and
 * namespace. A missing manager or key falls back to the raw member name.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace BrareTra.RALNOTEC.Models
{
    public class EnumTranslator
    {
        public static string Translate(Enum toTranslate)
        {
            return Translate(toTranslate, GetManager(toTranslate), null);
        }

        public static string Translate(Enum toTranslate, string postfix)
        {
            return Translate(toTranslate, GetManager(toTranslate), postfix);
        }

        public static string Translate(Enum toTranslate, ResourceManager resources)
        {
            return Translate(toTranslate, resources, null);
        }

        public static string Translate(Enum toTranslate, ResourceManager resources, string postfix)
        {
            return Translate(toTranslate.GetType(), toTranslate, resources, postfix);
        }

        public static ResourceManager GetManager(Enum toTranslate)
        {
            return GetManager(toTranslate.GetType());
        }

        public static ResourceManager GetManager(Type enumType)
        {
            // Yields null rather than throwing when no such class or property exists, and callers
            // then get untranslated names.
            Type resourceClass = enumType.Assembly.GetType(enumType.Namespace + ".Resources.EnumTranslate");
            PropertyInfo manager = resourceClass?.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return manager?.GetValue(null) as ResourceManager;
        }

        static string Translate(Type enumType, Enum toTranslate, ResourceManager resources, string postfix)
        {
            // A trailing Status is dropped from the type name, so a TaskStatus value Done looks up
            // Task_Done.
            string prefix = enumType.Name.EndsWith("Status") ? enumType.Name.Substring(0, enumType.Name.Length - "Status".Length) : enumType.Name;
            // Flag combinations format as comma-separated names, and each one is translated
            // separately.
            string[] names = Enum.Format(enumType, toTranslate, "G").Split(new[] { ", " }, StringSplitOptions.None);
            return string.Join(", ", names.Select(name => (resources == null ? null : resources.GetString(prefix + "_" + name + postfix)) ?? name));
        }
    }
}
