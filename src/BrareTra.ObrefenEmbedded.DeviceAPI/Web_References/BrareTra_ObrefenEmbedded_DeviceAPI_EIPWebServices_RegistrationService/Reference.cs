namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1")]
    public class ValidationFailed : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1")]
    public class ListQueueResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private byte[] bytesField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] Bytes {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1")]
    public class ListJobQueueRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1")]
    public class GetInterfaceVersionResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private short majorVersionField;
        
        private short minorVersionField;
        
        private short revisionField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public short MajorVersion {
            get {
                return default(short);
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public short MinorVersion {
            get {
                return default(short);
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public short Revision {
            get {
                return default(short);
            }
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}

#pragma warning restore 1591

namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PutWebletResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1", Order=0)]
        public VoidResponse VoidResponse;

        /// <remarks/>
        public PutWebletResponse() {
        }

        /// <remarks/>
        public PutWebletResponse(VoidResponse VoidResponse) {
        }
    }
}

namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class CUIRegistrationPortClient : System.ServiceModel.ClientBase<CUIRegistrationPort>, CUIRegistrationPort {
        
        /// <remarks/>
        public CUIRegistrationPortClient() {
        }
        
        /// <remarks/>
        public CUIRegistrationPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public CUIRegistrationPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CUIRegistrationPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CUIRegistrationPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.InterfaceVersionResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.GetInterfaceVersion(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetInterfaceVersionRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.InterfaceVersion GetInterfaceVersion(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            return null;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.InterfaceVersionResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.GetInterfaceVersionAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetInterfaceVersionRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.InterfaceVersionResponse> GetInterfaceVersionAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ChecksumResponse1 BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.PutRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ChecksumResponse PutRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest PutRegistrationRequest) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ChecksumResponse1> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.PutRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ChecksumResponse1> PutRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest PutRegistrationRequest) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.VoidResponse1 BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.DeleteRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.VoidResponse DeleteRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest DeleteRegistrationRequest) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.VoidResponse1> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.DeleteRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.VoidResponse1> DeleteRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest DeleteRegistrationRequest) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateChecksumResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.UpdateRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ChecksumResponse UpdateRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest UpdateRegistrationRequest) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateChecksumResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.UpdateRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateChecksumResponse> UpdateRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest UpdateRegistrationRequest) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationResponse1 BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.GetRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationResponse GetRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest GetRegistrationRequest) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationResponse1> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.GetRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationResponse1> GetRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest GetRegistrationRequest) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.ListRegistrations(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsResponseElement[] ListRegistrations(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest ListRegistrationsRequest) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.ListRegistrationsAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest1 request) {
            return null;
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsResponse> ListRegistrationsAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest ListRegistrationsRequest) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.PutWeblet(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequest request) {
            return null;
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.VoidResponse PutWeblet(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequestType PutWebletRequest1) {
            return null;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.PutWebletAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequest request) {
            return null;
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletResponse> PutWebletAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequestType PutWebletRequest1) {
            return null;
        }
    }
}
