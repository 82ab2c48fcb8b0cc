namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService {
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class RegistrationNotFoundException {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class FailedNoAuthenticationProvided {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class FailedAuthentication {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class IPLockoutException {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class MultipleAccountingMethodsNotAllowedException {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class AccountingMethodNotFoundException {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class InternalServerError {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class InvalidXML {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class ValidationFailed {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class NotSupportedAuthorizationValueException {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class CopyAndPrintNotAllowedException {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class NotSupportedPromptOptionValueException {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class ArgumentNotSupportedException {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public class NotSupportedRemoteUIEnabledException {
    }
}
