namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1")]
    public class JobRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private JobIdentifier itemField;
        
        private string jobTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JobIdentifier JobData {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("JobData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string JobType {
            get {
                return this.jobTypeField;
            }
            set {
                this.jobTypeField = value;
                this.RaisePropertyChanged("JobType");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1")]
    public class PauseJobResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class PauseJobRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseJobRequest", Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order=0)]
        public JobRequestType PauseJobRequest1;
        
        public PauseJobRequest() {
        }
        
        public PauseJobRequest(JobRequestType PauseJobRequest1) {
            this.PauseJobRequest1 = PauseJobRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PauseJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseJobResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order=0)]
        public PauseJobResponseType PauseJobResponse1;
        
        public PauseJobResponse() {
        }
        
        public PauseJobResponse(PauseJobResponseType PauseJobResponse1) {
            this.PauseJobResponse1 = PauseJobResponse1;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1")]
    public class JobSecureRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private JobIdentifier itemField;
        
        private string jobTypeField;

        private string pinNumberField;

        private UserAuthCredentialsType userAuthCredentialsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JobIdentifier JobData {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("JobData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string JobType {
            get {
                return this.jobTypeField;
            }
            set {
                this.jobTypeField = value;
                this.RaisePropertyChanged("JobType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PinNumber {
            get {
                return this.pinNumberField;
            }
            set {
                this.pinNumberField = value;
                this.RaisePropertyChanged("PinNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UserAuthCredentialsType UserAuthCredentials {
            get {
                return this.userAuthCredentialsField;
            }
            set {
                this.userAuthCredentialsField = value;
                this.RaisePropertyChanged("UserAuthCredentials");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1")]
    public class PauseJobSecureResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UserAuthCredentialsType userAuthCredentialsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserAuthCredentialsType UserAuthCredentials {
            get {
                return this.userAuthCredentialsField;
            }
            set {
                this.userAuthCredentialsField = value;
                this.RaisePropertyChanged("UserAuthCredentials");
            }
        }
        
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
    public class PauseJobSecureRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
        public SecurityHeaderType Security;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseJobSecureRequest", Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order=0)]
        public JobSecureRequestType PauseJobSecureRequest1;
        
        public PauseJobSecureRequest() {
        }
        
        public PauseJobSecureRequest(SecurityHeaderType Security, JobSecureRequestType PauseJobSecureRequest1) {
            this.Security = Security;
            this.PauseJobSecureRequest1 = PauseJobSecureRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PauseJobSecureResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseJobSecureResponse", Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order=0)]
        public PauseJobSecureResponseType PauseJobSecureResponse1;
        
        public PauseJobSecureResponse() {
        }
        
        public PauseJobSecureResponse(PauseJobSecureResponseType PauseJobSecureResponse1) {
            this.PauseJobSecureResponse1 = PauseJobSecureResponse1;
        }
    }
}
