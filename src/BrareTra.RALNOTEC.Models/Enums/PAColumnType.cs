/*
 * Lists the kinds of column value, from plain numbers, text and dates to domain kinds such as
 * JobType and PaperSizeUnits.
 */
using System;

namespace BrareTra.RALNOTEC.Models.Enums
{
    public enum PAColumnType
    {
        Integer,
        Decimal,
        Cost,
        DateTime,
        Bool,
        String,
        PageDimensions,
        JobType,
        ConnectionType,
        PaperSizeUnits,
        TransactionFrom,
        Count,
        LocalDate
    }
}
