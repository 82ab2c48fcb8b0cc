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
            this.VoidResponse = VoidResponse;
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
            return base.Channel.GetInterfaceVersion(request);
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.InterfaceVersion GetInterfaceVersion(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetInterfaceVersionRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetInterfaceVersionRequest1();
            inValue.GetInterfaceVersionRequest = GetInterfaceVersionRequest;
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.InterfaceVersionResponse retVal = ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).GetInterfaceVersion(inValue);
            return retVal.InterfaceVersionResponse1;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.InterfaceVersionResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.GetInterfaceVersionAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetInterfaceVersionRequest1 request) {
            return base.Channel.GetInterfaceVersionAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.InterfaceVersionResponse> GetInterfaceVersionAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetInterfaceVersionRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetInterfaceVersionRequest1();
            inValue.GetInterfaceVersionRequest = GetInterfaceVersionRequest;
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).GetInterfaceVersionAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ChecksumResponse1 BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.PutRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest1 request) {
            return base.Channel.PutRegistration(request);
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ChecksumResponse PutRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest PutRegistrationRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest1();
            inValue.Security = Security;
            inValue.PutRegistrationRequest = PutRegistrationRequest;
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ChecksumResponse1 retVal = ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).PutRegistration(inValue);
            return retVal.ChecksumResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ChecksumResponse1> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.PutRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest1 request) {
            return base.Channel.PutRegistrationAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ChecksumResponse1> PutRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest PutRegistrationRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutRegistrationRequest1();
            inValue.Security = Security;
            inValue.PutRegistrationRequest = PutRegistrationRequest;
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).PutRegistrationAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.VoidResponse1 BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.DeleteRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest1 request) {
            return base.Channel.DeleteRegistration(request);
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.VoidResponse DeleteRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest DeleteRegistrationRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest1();
            inValue.Security = Security;
            inValue.DeleteRegistrationRequest = DeleteRegistrationRequest;
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.VoidResponse1 retVal = ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).DeleteRegistration(inValue);
            return retVal.VoidResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.VoidResponse1> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.DeleteRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest1 request) {
            return base.Channel.DeleteRegistrationAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.VoidResponse1> DeleteRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest DeleteRegistrationRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.DeleteRegistrationRequest1();
            inValue.Security = Security;
            inValue.DeleteRegistrationRequest = DeleteRegistrationRequest;
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).DeleteRegistrationAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateChecksumResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.UpdateRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest1 request) {
            return base.Channel.UpdateRegistration(request);
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ChecksumResponse UpdateRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest UpdateRegistrationRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest1();
            inValue.Security = Security;
            inValue.UpdateRegistrationRequest = UpdateRegistrationRequest;
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateChecksumResponse retVal = ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).UpdateRegistration(inValue);
            return retVal.ChecksumResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateChecksumResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.UpdateRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest1 request) {
            return base.Channel.UpdateRegistrationAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateChecksumResponse> UpdateRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest UpdateRegistrationRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.UpdateRegistrationRequest1();
            inValue.Security = Security;
            inValue.UpdateRegistrationRequest = UpdateRegistrationRequest;
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).UpdateRegistrationAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationResponse1 BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.GetRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest1 request) {
            return base.Channel.GetRegistration(request);
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationResponse GetRegistration(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest GetRegistrationRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest1();
            inValue.GetRegistrationRequest = GetRegistrationRequest;
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationResponse1 retVal = ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).GetRegistration(inValue);
            return retVal.GetRegistrationResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationResponse1> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.GetRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest1 request) {
            return base.Channel.GetRegistrationAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationResponse1> GetRegistrationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest GetRegistrationRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.GetRegistrationRequest1();
            inValue.GetRegistrationRequest = GetRegistrationRequest;
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).GetRegistrationAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.ListRegistrations(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest1 request) {
            return base.Channel.ListRegistrations(request);
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsResponseElement[] ListRegistrations(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest ListRegistrationsRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest1();
            inValue.ListRegistrationsRequest = ListRegistrationsRequest;
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsResponse retVal = ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).ListRegistrations(inValue);
            return retVal.ListRegistrationsResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.ListRegistrationsAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest1 request) {
            return base.Channel.ListRegistrationsAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsResponse> ListRegistrationsAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest ListRegistrationsRequest) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest1 inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.ListRegistrationsRequest1();
            inValue.ListRegistrationsRequest = ListRegistrationsRequest;
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).ListRegistrationsAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.PutWeblet(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequest request) {
            return base.Channel.PutWeblet(request);
        }
        
        /// <remarks/>
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.VoidResponse PutWeblet(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequestType PutWebletRequest1) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequest inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequest();
            inValue.Security = Security;
            inValue.PutWebletRequest1 = PutWebletRequest1;
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletResponse retVal = ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).PutWeblet(inValue);
            return retVal.VoidResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort.PutWebletAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequest request) {
            return base.Channel.PutWebletAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletResponse> PutWebletAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequestType PutWebletRequest1) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequest inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.PutWebletRequest();
            inValue.Security = Security;
            inValue.PutWebletRequest1 = PutWebletRequest1;
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService.CUIRegistrationPort)(this)).PutWebletAsync(inValue);
        }
    }
}
