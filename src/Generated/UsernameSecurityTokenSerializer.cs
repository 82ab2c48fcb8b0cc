namespace BrareTra.ObrefenEmbedded.DeviceAPI {
    using System;
    using System.Collections.ObjectModel;
    using System.Xml;
    using System.IdentityModel.Selectors;
    using System.IdentityModel.Tokens;
    using System.ServiceModel.Security;
    
    
    internal class UsernameSecurityTokenSerializer : WSSecurityTokenSerializer {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool sendPlainTextPassword;
        
        public UsernameSecurityTokenSerializer(SecurityTokenVersion version)
        {
        }
        
        public bool SendPlainTextPassword {
            get {
                return true;
            }
            set {
            }
        }
        
        protected override bool CanWriteTokenCore(SecurityToken token) {
            return true;
        }
        
        protected override void WriteTokenCore(XmlWriter writer, SecurityToken token) {
        }
    }
    
    public class UsernameToken : SecurityToken {
        
        private DateTime createdDateTime;
        
        private readonly DateTime expiryDateTime;
        
        private Guid nonce;
        
        private readonly byte[] salt;
        
        private readonly ReadOnlyCollection<SecurityKey> securityKey;
        
        private readonly string username;
        
        private readonly string password;
        
        public UsernameToken(string username, string password) {
        }
        
        public override string Id {
            get {
                return default(string);
            }
        }
        
        public string Password {
            get {
                return default(string);
            }
        }
        
        public override ReadOnlyCollection<SecurityKey> SecurityKeys {
            get {
                return default(ReadOnlyCollection<SecurityKey>);
            }
        }
        
        public string Username {
            get {
                return default(string);
            }
        }
        
        public override DateTime ValidFrom {
            get {
                return default(DateTime);
            }
        }
        
        public override DateTime ValidTo {
            get {
                return default(DateTime);
            }
        }
        
        public string StringCreatedDate {
            get {
                return default(string);
            }
        }
        
        public string Base64Nonce {
            get {
                return default(string);
            }
        }
        
        public string GetPasswordDigestAsBase64() {
            return default(string);
        }
    }
}
