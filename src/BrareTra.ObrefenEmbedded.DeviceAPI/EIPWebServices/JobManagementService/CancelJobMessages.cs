namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1")]
    public class CancelJobResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelJobRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
        public SecurityHeaderType Security;

        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelJobRequest", Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order=0)]
        public JobRequestType CancelJobRequest1;
        
        public CancelJobRequest() {
        }
        
        public CancelJobRequest(SecurityHeaderType Security, JobRequestType CancelJobRequest1) {
            this.Security = Security;
            this.CancelJobRequest1 = CancelJobRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CancelJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelJobResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order=0)]
        public CancelJobResponseType CancelJobResponse1;
        
        public CancelJobResponse() {
        }
        
        public CancelJobResponse(CancelJobResponseType CancelJobResponse1) {
            this.CancelJobResponse1 = CancelJobResponse1;
        }
    }
}
