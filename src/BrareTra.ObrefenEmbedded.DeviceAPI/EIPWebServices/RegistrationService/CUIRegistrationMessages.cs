namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInterfaceVersionRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1", Order=0)]
        public GetInterfaceVersionRequest GetInterfaceVersionRequest;
        
        public GetInterfaceVersionRequest1() {
        }
        
        public GetInterfaceVersionRequest1(GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            this.GetInterfaceVersionRequest = GetInterfaceVersionRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InterfaceVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InterfaceVersionResponse", Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1", Order=0)]
        public InterfaceVersion InterfaceVersionResponse1;
        
        public InterfaceVersionResponse() {
        }
        
        public InterfaceVersionResponse(InterfaceVersion InterfaceVersionResponse1) {
            this.InterfaceVersionResponse1 = InterfaceVersionResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PutRegistrationRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0" +
            ".xsd")]
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1", Order=0)]
        public PutRegistrationRequest PutRegistrationRequest;
        
        public PutRegistrationRequest1() {
        }
        
        public PutRegistrationRequest1(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, PutRegistrationRequest PutRegistrationRequest) {
            this.Security = Security;
            this.PutRegistrationRequest = PutRegistrationRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChecksumResponse1 : UpdateChecksumResponse {
        
        public ChecksumResponse1() {
        }
        
        public ChecksumResponse1(ChecksumResponse ChecksumResponse) : 
                base(ChecksumResponse) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteRegistrationRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0" +
            ".xsd")]
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1", Order=0)]
        public DeleteRegistrationRequest DeleteRegistrationRequest;
        
        public DeleteRegistrationRequest1() {
        }
        
        public DeleteRegistrationRequest1(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, DeleteRegistrationRequest DeleteRegistrationRequest) {
            this.Security = Security;
            this.DeleteRegistrationRequest = DeleteRegistrationRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VoidResponse1 : PutWebletResponse {
        
        public VoidResponse1() {
        }
        
        public VoidResponse1(VoidResponse VoidResponse) : 
                base(VoidResponse) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateRegistrationRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0" +
            ".xsd")]
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1", Order=0)]
        public UpdateRegistrationRequest UpdateRegistrationRequest;
        
        public UpdateRegistrationRequest1() {
        }
        
        public UpdateRegistrationRequest1(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, UpdateRegistrationRequest UpdateRegistrationRequest) {
            this.Security = Security;
            this.UpdateRegistrationRequest = UpdateRegistrationRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
    public class DeleteRegistrationRequest {
        
        private string nameField;
        
        private int checksumField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int checksum {
            get {
                return this.checksumField;
            }
            set {
                this.checksumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
    public class UpdateRegistrationRequest {
        
        private Registration entryField;
        
        private int checksumField;
        
        private string browserTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Registration entry {
            get {
                return this.entryField;
            }
            set {
                this.entryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int checksum {
            get {
                return this.checksumField;
            }
            set {
                this.checksumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BrowserType {
            get {
                return this.browserTypeField;
            }
            set {
                this.browserTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
    public class VoidResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    public class SecurityHeaderType {
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
