namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/SNMP/1")]
    public class GetInterfaceVersionRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/SNMP/1")]
    public class GetInterfaceVersionResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private short majorVersionField;
        
        private short minorVersionField;
        
        private short revisionField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public short MajorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
                this.RaisePropertyChanged("MajorVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public short MinorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
                this.RaisePropertyChanged("MinorVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public short Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
                this.RaisePropertyChanged("Revision");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInterfaceVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInterfaceVersionRequest", Namespace="http://www.obrefen.com/webservices/SNMP/1", Order=0)]
        public GetInterfaceVersionRequestType GetInterfaceVersionRequest1;
        
        public GetInterfaceVersionRequest() {
        }
        
        public GetInterfaceVersionRequest(GetInterfaceVersionRequestType GetInterfaceVersionRequest1) {
            this.GetInterfaceVersionRequest1 = GetInterfaceVersionRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInterfaceVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInterfaceVersionResponse", Namespace="http://www.obrefen.com/webservices/SNMP/1", Order=0)]
        public GetInterfaceVersionResponseType GetInterfaceVersionResponse1;
        
        public GetInterfaceVersionResponse() {
        }
        
        public GetInterfaceVersionResponse(GetInterfaceVersionResponseType GetInterfaceVersionResponse1) {
            this.GetInterfaceVersionResponse1 = GetInterfaceVersionResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/SNMP/1")]
    public class GetRequestType {
        
        private string snmpVersionField;
        
        private SNMPv2cStructure snmpv2cDataField;
        
        private string theOIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SNMPVersion {
            get {
                return this.snmpVersionField;
            }
            set {
                this.snmpVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SNMPv2cStructure SNMPv2cData {
            get {
                return this.snmpv2cDataField;
            }
            set {
                this.snmpv2cDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string theOID {
            get {
                return this.theOIDField;
            }
            set {
                this.theOIDField = value;
            }
        }
    }
}
