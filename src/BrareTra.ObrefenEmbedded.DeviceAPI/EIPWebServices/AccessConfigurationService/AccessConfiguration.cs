namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService {
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System.ComponentModel;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class InvalidArgumentException : INotifyPropertyChanged {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChanged;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class VoidResponse : INotifyPropertyChanged {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChanged;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class SetAccessConfigInfoRequest : INotifyPropertyChanged {
        
        private string applicationNameField;
        
        private AccessConfigInfo accessInfoField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChanged;
        
        [XmlElement(Order=0)]
        public string ApplicationName {
            get {
                return applicationNameField;
            }
            set {
                applicationNameField = value;
                RaisePropertyChanged("ApplicationName");
            }
        }
        
        [XmlElement(Order=1)]
        public AccessConfigInfo AccessInfo {
            get {
                return accessInfoField;
            }
            set {
                accessInfoField = value;
                RaisePropertyChanged("AccessInfo");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class AccessConfigInfo : INotifyPropertyChanged {
        
        private AccessDisplayType accessDisplayField;
        
        private string allowUserListField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChanged;
        
        [XmlElement(Order=0)]
        public AccessDisplayType AccessDisplay {
            get {
                return accessDisplayField;
            }
            set {
                accessDisplayField = value;
                RaisePropertyChanged("AccessDisplay");
            }
        }
        
        [XmlElement(Order=1)]
        public string AllowUserList {
            get {
                return allowUserListField;
            }
            set {
                allowUserListField = value;
                RaisePropertyChanged("AllowUserList");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public class GetAccessConfigInfoResponseElement : INotifyPropertyChanged {
        
        private string applicationNameField;
        
        private AccessConfigInfo accessInfoField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChanged;
        
        [XmlElement(Order=0)]
        public string ApplicationName {
            get {
                return applicationNameField;
            }
            set {
                applicationNameField = value;
                RaisePropertyChanged("ApplicationName");
            }
        }
        
        [XmlElement(Order=1)]
        public AccessConfigInfo AccessInfo {
            get {
                return accessInfoField;
            }
            set {
                accessInfoField = value;
                RaisePropertyChanged("AccessInfo");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public class GetAccessConfigInfoRequest : INotifyPropertyChanged {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChanged;
        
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
}
