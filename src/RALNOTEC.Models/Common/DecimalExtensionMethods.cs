namespace BrareTra.RALNOTEC.Common
{
    public static class DecimalExtensionMethods
    {
        public static decimal ToDecimalPlaces(this decimal d, int decimalPlaces)
        {
            return default(decimal);
        }

        public static string AsDecimalFormat(this decimal d, int decimalPlaces)
        {
            return null;
        }

        public static string AsCurrencyFormat(this decimal d, int decimalPlaces)
        {
            return null;
        }
    }
}
