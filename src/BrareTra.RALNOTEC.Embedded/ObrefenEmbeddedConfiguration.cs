/*
 * Holds the settings for an Obrefen embedded copier, which can restrict copy, scan and fax, and
 * turns them into an encrypted byte array and back. Serialize derives an AES-256 key from
 * MFPAdminPassword using a new random salt, then writes the salt, the IV and the encrypted
 * Base64Url JSON of the configuration with the password removed. Deserialize must be called on an
 * instance that already holds the same password. It reads the salt and IV back, decrypts the rest
 * and puts the password back on the result.
 */
using BrareTra.RALNOTEC.Models;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BrareTra.RALNOTEC.Embedded
{
    public class ObrefenEmbeddedConfiguration : EmbeddedConfiguration
    {
        private const int SaltLength = 16;
        /// <summary>
        /// Serialize writes aesProvider.IV at whatever length it has, but Deserialize reads exactly
        /// this many bytes, so the two must match; 16 is the AES block size.
        /// </summary>
        private const int IvLength = 16;

        public ObrefenEmbeddedConfiguration() { }

        public override PACopierType Type { get => PACopierType.ObrefenEmbedded; }

        public string MFPAdminPassword { get; set; }
        public string MFPHostOrIP { get; set; }
        public string IUMObrefenServer { get; set; }
        public override bool CanRestrictFunctions { get => true; }

        /// <summary>
        /// A new list is built on every read, as in the HP configuration.
        /// </summary>
        public override List<RestrictionFunctionType> SupportedRestrictions { get => new List<RestrictionFunctionType>() { RestrictionFunctionType.Copy, RestrictionFunctionType.Scan, RestrictionFunctionType.Fax }; }

        public override byte[] Serialize()
        {
            using (var configMemoryStream = new MemoryStream())
            {
                using (var aesProvider = Aes.Create())
                {
                    var salt = new byte[SaltLength];
                    using (var randomGenerator = RandomNumberGenerator.Create())
                    {
                        randomGenerator.GetBytes(salt);
                    }
                    // Uri.EscapeDataString throws on a null password, so MFPAdminPassword must be
                    // set before Serialize is called. This constructor uses PBKDF2 with 10000
                    // iterations.
                    using (var keyDerivation = new Rfc2898DeriveBytes(Uri.EscapeDataString(MFPAdminPassword), salt, 10000))
                    {
                        // 32 bytes gives a 256-bit AES key.
                        aesProvider.Key = keyDerivation.GetBytes(32);
                    }
                    // The output layout is salt (16 bytes), then IV, then ciphertext, which is the
                    // order Deserialize reads.
                    configMemoryStream.Write(salt, 0, salt.Length);
                    configMemoryStream.Write(aesProvider.IV, 0, aesProvider.IV.Length);

                    using (var cryptoStream = new CryptoStream(configMemoryStream, aesProvider.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        using (var encryptionWriter = new StreamWriter(cryptoStream))
                        {
                            // MemberwiseClone makes a shallow copy, so clearing the password on
                            // the copy keeps it out of the payload while this instance still has
                            // it.
                            var config = (ObrefenEmbeddedConfiguration)this.MemberwiseClone();
                            config.MFPAdminPassword = null;
                            encryptionWriter.Write(Base64UrlEncoder.Encode(SimpleJsonConvert.Serialize(config)));
                        }
                    }
                }
                // ToArray is called after the crypto stream is disposed, which flushes the final
                // padded block; ToArray still works on a closed MemoryStream.
                return configMemoryStream.ToArray();
            }
        }
        /// <summary>
        /// configBytes must hold at least 32 bytes, and this.MFPAdminPassword must be the one used
        /// to serialize. A different password derives a different key, so decryption fails or gives
        /// unreadable text.
        /// </summary>
        public override EmbeddedConfiguration Deserialize(byte[] configBytes)
        {
            using (var aesProvider = Aes.Create())
            {
                var salt = new byte[SaltLength];
                var iv = new byte[IvLength];
                Array.Copy(configBytes, 0, salt, 0, SaltLength);
                Array.Copy(configBytes, SaltLength, iv, 0, IvLength);
                using (var keyDerivation = new Rfc2898DeriveBytes(Uri.EscapeDataString(this.MFPAdminPassword), salt, 10000))
                {
                    aesProvider.Key = keyDerivation.GetBytes(32);
                }
                aesProvider.IV = iv;

                // The ciphertext starts at offset 32; for an 80-byte input, the last 48 bytes are
                // decrypted.
                using (var cryptoStream = new CryptoStream(new MemoryStream(configBytes, SaltLength + IvLength, configBytes.Length - SaltLength - IvLength), aesProvider.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    using (var decryptionReader = new StreamReader(cryptoStream))
                    {
                        var config = SimpleJsonConvert.Deserialize<ObrefenEmbeddedConfiguration>(Base64UrlEncoder.Decode(decryptionReader.ReadToEnd()));
                        // The payload was written without the password, so it is copied back from
                        // this instance.
                        config.MFPAdminPassword = this.MFPAdminPassword;
                        return config;
                    }
                }
            }
        }
    }
}
