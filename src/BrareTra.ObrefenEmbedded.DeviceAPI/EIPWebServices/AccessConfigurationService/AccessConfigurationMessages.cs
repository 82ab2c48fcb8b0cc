namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService {
    using System.Diagnostics;
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ComponentModel;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class GetInterfaceVersionRequest {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public class GetInterfaceVersionRequest1 {
        
        [MessageBodyMember(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
        public GetInterfaceVersionRequest GetInterfaceVersionRequest;
        
        public GetInterfaceVersionRequest1() {
        }
        
        public GetInterfaceVersionRequest1(GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            this.GetInterfaceVersionRequest = GetInterfaceVersionRequest;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class InterfaceVersion : INotifyPropertyChanged {
        
        private short majorVersionField;
        
        private short minorVersionField;
        
        private short revisionField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChanged;
        
        [XmlElement(Order=0)]
        public short MajorVersion {
            get {
                return majorVersionField;
            }
            set {
                majorVersionField = value;
                RaisePropertyChanged("MajorVersion");
            }
        }
        
        [XmlElement(Order=1)]
        public short MinorVersion {
            get {
                return minorVersionField;
            }
            set {
                minorVersionField = value;
                RaisePropertyChanged("MinorVersion");
            }
        }
        
        [XmlElement(Order=2)]
        public short Revision {
            get {
                return revisionField;
            }
            set {
                revisionField = value;
                RaisePropertyChanged("Revision");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                propertyChanged += value;
            }
            remove {
                propertyChanged -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = propertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public class InterfaceVersionResponse {
        
        [MessageBodyMember(Name="InterfaceVersionResponse", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
        public InterfaceVersion InterfaceVersionResponse1;
        
        public InterfaceVersionResponse() {
        }
        
        public InterfaceVersionResponse(InterfaceVersion InterfaceVersionResponse1) {
            this.InterfaceVersionResponse1 = InterfaceVersionResponse1;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public class GetAccessConfigInfoRequest1 {
        
        [MessageBodyMember(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
        public GetAccessConfigInfoRequest GetAccessConfigInfoRequest;
        
        public GetAccessConfigInfoRequest1() {
        }
        
        public GetAccessConfigInfoRequest1(GetAccessConfigInfoRequest GetAccessConfigInfoRequest) {
            this.GetAccessConfigInfoRequest = GetAccessConfigInfoRequest;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public class GetAccessConfigInfoResponse {
        
        [MessageBodyMember(Name="GetAccessConfigInfoResponse", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
        [XmlArrayItem("element", IsNullable=false)]
        public GetAccessConfigInfoResponseElement[] GetAccessConfigInfoResponse1;
        
        public GetAccessConfigInfoResponse() {
        }
        
        public GetAccessConfigInfoResponse(GetAccessConfigInfoResponseElement[] GetAccessConfigInfoResponse1) {
            this.GetAccessConfigInfoResponse1 = GetAccessConfigInfoResponse1;
        }
    }
}
