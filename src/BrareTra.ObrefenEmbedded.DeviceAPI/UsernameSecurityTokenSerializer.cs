/*
 * Writes WS-Security UsernameToken elements. UsernameToken fixes a username, a password, a random
 * GUID nonce and a UTC creation time when it is constructed. UsernameSecurityTokenSerializer turns
 * that token into a wsse:UsernameToken element and hands every other token to the base
 * WSSecurityTokenSerializer. SendPlainTextPassword, false by default, decides whether the password
 * goes out verbatim or as the token's Base64 SHA-1 digest. The digest and the Nonce and Created
 * elements read the same token fields, so a receiver can recompute the digest from what is sent.
 */
namespace BrareTra.ObrefenEmbedded.DeviceAPI {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;
    using System.IdentityModel.Selectors;
    using System.IdentityModel.Tokens;
    using System.ServiceModel.Security;
    
    
    internal class UsernameSecurityTokenSerializer : WSSecurityTokenSerializer {
        
        /// <summary>
        /// Namespace of the wsse-prefixed elements. WsuNamespace serves the Id attribute and the
        /// Created element, and TokenProfileNamespace is the base to which the #PasswordText or
        /// #PasswordDigest fragment is appended.
        /// </summary>
        private const string WsseNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        
        private const string WsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        
        private const string TokenProfileNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0";
        
        /// <summary>
        /// Starts false, so a new serializer sends the digest form until SendPlainTextPassword is
        /// set to true.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool sendPlainTextPassword;
        
        public UsernameSecurityTokenSerializer(SecurityTokenVersion version)
        {
        }
        
        public bool SendPlainTextPassword {
            get {
                return this.sendPlainTextPassword;
            }
            set {
                this.sendPlainTextPassword = value;
            }
        }
        
        /// <summary>
        /// Claims every UsernameToken, subclasses included, so those reach WriteTokenCore below,
        /// and any other token is writable only if the base serializer accepts it.
        /// </summary>
        protected override bool CanWriteTokenCore(SecurityToken token) {
            return token is UsernameToken || base.CanWriteTokenCore(token);
        }
        
        protected override void WriteTokenCore(XmlWriter writer, SecurityToken token) {
            UsernameToken usernameToken = token as UsernameToken;
            // Tokens of any other type go to the base writer unchanged, and none of the element
            // writing below happens for them.
            if (usernameToken == null) {
                base.WriteTokenCore(writer, token);
                return;
            }
            // The children are written in the order Username, Password, Nonce, Created, and the Id
            // is "UsernameToken-" followed by the 32 hex digits of the nonce.
            writer.WriteStartElement("wsse", "UsernameToken", WsseNamespace);
            writer.WriteAttributeString("wsu", "Id", WsuNamespace, usernameToken.Id);
            writer.WriteElementString("wsse", "Username", WsseNamespace, usernameToken.Username);
            writer.WriteStartElement("wsse", "Password", WsseNamespace);
            // Plain mode writes the stored password as it is, while digest mode writes 28 Base64
            // characters encoding a 20-byte SHA-1 hash.
            if (this.sendPlainTextPassword) {
                writer.WriteAttributeString("Type", TokenProfileNamespace + "#PasswordText");
                writer.WriteString(usernameToken.Password);
            }
            else {
                writer.WriteAttributeString("Type", TokenProfileNamespace + "#PasswordDigest");
                writer.WriteString(usernameToken.GetPasswordDigestAsBase64());
            }
            writer.WriteEndElement();
            // Nonce and Created are written in both modes. The nonce is 16 GUID bytes, so its
            // Base64 text is 24 characters ending in "==".
            writer.WriteStartElement("wsse", "Nonce", WsseNamespace);
            writer.WriteAttributeString("EncodingType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary");
            writer.WriteString(usernameToken.Base64Nonce);
            writer.WriteEndElement();
            writer.WriteElementString("wsu", "Created", WsuNamespace, usernameToken.StringCreatedDate);
            // Closes UsernameToken, then Flush pushes buffered output through before the caller
            // continues.
            writer.WriteEndElement();
            writer.Flush();
        }
    }
    
    /// <summary>
    /// Security token with no keys whose identity, nonce and timestamps are all fixed in the
    /// constructor and exposed as the exact strings the serializer writes.
    /// </summary>
    public class UsernameToken : SecurityToken {
        
        private DateTime createdDateTime;
        
        private readonly DateTime expiryDateTime;
        
        private Guid nonce;
        
        private readonly byte[] salt;
        
        private readonly ReadOnlyCollection<SecurityKey> securityKey;
        
        private readonly string username;
        
        private readonly string password;
        
        public UsernameToken(string username, string password) {
            this.username = username;
            this.password = password;
            // Created is UTC and the window is exactly five minutes: a token made at 10:00:00.000
            // is valid to 10:05:00.000.
            this.createdDateTime = DateTime.UtcNow;
            this.expiryDateTime = this.createdDateTime.AddMinutes(5);
            // A fresh GUID per token gives two tokens with the same credentials different Ids,
            // Nonce values and digests.
            this.nonce = Guid.NewGuid();
            // SecurityKeys is an empty read-only list because the token carries no key material.
            this.securityKey = new ReadOnlyCollection<SecurityKey>(new List<SecurityKey>());
        }
        
        public override string Id {
            get {
                // Format "N" gives 32 hex digits with no hyphens or braces.
                return "UsernameToken-" + this.nonce.ToString("N");
            }
        }
        
        public string Password {
            get {
                return this.password;
            }
        }
        
        public override ReadOnlyCollection<SecurityKey> SecurityKeys {
            get {
                return this.securityKey;
            }
        }
        
        public string Username {
            get {
                return this.username;
            }
        }
        
        public override DateTime ValidFrom {
            get {
                return this.createdDateTime;
            }
        }
        
        public override DateTime ValidTo {
            get {
                return this.expiryDateTime;
            }
        }
        
        public string StringCreatedDate {
            get {
                // "T" and "Z" are literals, so the text is always 24 characters: the date, "T",
                // the time with milliseconds, then "Z", which is accurate only because the field
                // holds UTC.
                return this.createdDateTime.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture);
            }
        }
        
        public string Base64Nonce {
            get {
                // Encodes the 16 bytes in ToByteArray's layout, the same bytes the digest hashes.
                return Convert.ToBase64String(this.nonce.ToByteArray());
            }
        }
        
        // Password digest of the username token profile: Base64(SHA-1(nonce + created + password)).
        public string GetPasswordDigestAsBase64() {
            // The input is the raw nonce bytes, not their Base64 text, then the UTF-8 bytes of the
            // created string, then the password's. With password "abc" that is 16 + 24 + 3 = 43
            // bytes.
            byte[] nonceBytes = this.nonce.ToByteArray();
            byte[] createdBytes = Encoding.UTF8.GetBytes(this.StringCreatedDate);
            byte[] passwordBytes = Encoding.UTF8.GetBytes(this.password);
            byte[] digestInput = new byte[nonceBytes.Length + createdBytes.Length + passwordBytes.Length];
            Buffer.BlockCopy(nonceBytes, 0, digestInput, 0, nonceBytes.Length);
            Buffer.BlockCopy(createdBytes, 0, digestInput, nonceBytes.Length, createdBytes.Length);
            Buffer.BlockCopy(passwordBytes, 0, digestInput, nonceBytes.Length + createdBytes.Length, passwordBytes.Length);
            // The SHA1 instance is disposed after hashing, and its 20-byte result Base64-encodes
            // to 28 characters.
            using (SHA1 sha1 = SHA1.Create()) {
                return Convert.ToBase64String(sha1.ComputeHash(digestInput));
            }
        }
    }
}
