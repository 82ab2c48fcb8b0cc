/*
 * Internal static helpers shaped around a SymmetricAlgorithm, random byte generation and salted
 * byte derivation; every method returns null without using its input, so Encrypt and Decrypt yield
 * null for any string.
 */
using System.Security.Cryptography;

namespace BrareTra.RALNOTEC.Common
{
    internal static class PAPasswordEncryptor
    {
        public static string Decrypt(string toDecrypt)
        {
            return null;
        }

        public static string Encrypt(string toEncrypt)
        {
            return null;
        }

        private static SymmetricAlgorithm GenerateSymmetricKey()
        {
            return null;
        }

        private static byte[] GenerateBytes(int length)
        {
            return null;
        }

        private static byte[] GetBytes(string value, byte[] saltBytes)
        {
            return null;
        }
    }
}
