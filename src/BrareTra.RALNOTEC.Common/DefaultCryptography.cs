/*
 * Holds internal static string Encrypt and Decrypt helpers that keep no state, so they can be
 * called in any order.
 */
namespace BrareTra.RALNOTEC.Common
{
  internal static class DefaultCryptography
  {
    #region Static Methods

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string Decrypt(string toDecrypt)
    {
      // Returns null for every input, null or empty included, so callers must handle a null
      // result.
      return null;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string Encrypt(string toEncrypt)
    {
      // Like Decrypt, returns null whatever string is passed.
      return null;
    }
    #endregion
  }
}
