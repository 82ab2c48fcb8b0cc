/*
 * Maps each PAColumnType to the CLR type its column values use, so callers can pick a parser or
 * comparer per column. IsEnumType builds on that mapping by asking the runtime whether the mapped
 * type is an enum.
 */
using System;

namespace BrareTra.RALNOTEC.Models.Enums
{
    public static class PAJobColumnTypeExtensions
    {
        /// <summary>
        /// int, decimal, DateTime, bool and string are not enums, so only JobType, ConnectionType,
        /// PaperSizeUnits and TransactionFrom can give true, depending on how their mapped types
        /// are declared.
        /// </summary>
        public static bool IsEnumType(this PAColumnType type)
        {
            return type.GetSystemType().IsEnum;
        }

        public static Type GetSystemType(this PAColumnType type)
        {
            switch (type)
            {
                // Paired cases share a CLR type: Count is held as int, Cost as decimal and
                // LocalDate as DateTime.
                case PAColumnType.Integer:
                case PAColumnType.Count:
                    return typeof(int);
                case PAColumnType.Decimal:
                case PAColumnType.Cost:
                    return typeof(decimal);
                case PAColumnType.DateTime:
                case PAColumnType.LocalDate:
                    return typeof(DateTime);
                case PAColumnType.Bool:
                    return typeof(bool);
                case PAColumnType.JobType:
                    return typeof(PAJobType);
                case PAColumnType.ConnectionType:
                    return typeof(PAPrintConnectType);
                case PAColumnType.PaperSizeUnits:
                    return typeof(PAPaperSizeUnits);
                case PAColumnType.TransactionFrom:
                    return typeof(PATransactionFrom);
                // Any member not listed, including a cast number such as (PAColumnType)999, falls
                // back to string, so IsEnumType returns false for it.
                default:
                    return typeof(string);
            }
        }
    }
}
