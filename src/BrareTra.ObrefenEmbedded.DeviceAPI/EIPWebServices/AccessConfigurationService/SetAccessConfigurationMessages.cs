using BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.ObrefenApp;

namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class SetAccessConfigurationRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string accessConfig_AccessConfigurationPayloadField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AccessConfig_AccessConfigurationPayload {
            get {
                return this.accessConfig_AccessConfigurationPayloadField;
            }
            set {
                this.accessConfig_AccessConfigurationPayloadField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetAccessConfigurationRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
        public SecurityHeaderType Security;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetAccessConfigurationRequest", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
        public SetAccessConfigurationRequestType SetAccessConfigurationRequest1;
        
        /// <remarks/>
        public SetAccessConfigurationRequest() {
        }
        
        /// <remarks/>
        public SetAccessConfigurationRequest(SecurityHeaderType Security, SetAccessConfigurationRequestType SetAccessConfigurationRequest1) {
            this.Security = Security;
            this.SetAccessConfigurationRequest1 = SetAccessConfigurationRequest1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetAccessConfigurationResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
        public VoidResponse VoidResponse;
        
        /// <remarks/>
        public SetAccessConfigurationResponse() {
        }
        
        /// <remarks/>
        public SetAccessConfigurationResponse(VoidResponse VoidResponse) {
            this.VoidResponse = VoidResponse;
        }
    }
}
