using System;

namespace BrareTra.RALNOTEC.Models.Enums
{
    public static class PAJobColumnTypeExtensions
    {
        public static bool IsEnumType(this PAColumnType type)
        {
            return true;
        }

        public static Type GetSystemType(this PAColumnType type)
        {
            return null;
        }
    }
}
