namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
    public enum AccessDisplayType {
        
        xeOPEN,
        
        xeLOCKED,
        
        xeHIDDEN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", ConfigurationName="ServiceReference1.AccessConfigPort")]
    internal interface AccessConfigPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetInterfaceVe" +
            "rsionRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/InterfaceVersion" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InterfaceVersionResponse GetInterfaceVersion(GetInterfaceVersionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetInterfaceVe" +
            "rsionRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/InterfaceVersion" +
            "Response")]
        System.Threading.Tasks.Task<InterfaceVersionResponse> GetInterfaceVersionAsync(GetInterfaceVersionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccessConfig" +
            "InfoRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccessConfig" +
            "InfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAccessConfigInfoResponse GetAccessConfigInfo(GetAccessConfigInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccessConfig" +
            "InfoRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccessConfig" +
            "InfoResponse")]
        System.Threading.Tasks.Task<GetAccessConfigInfoResponse> GetAccessConfigInfoAsync(GetAccessConfigInfoRequest1 request);
        
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.RegistrationNotFoundException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="RegistrationNotFoundException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.FailedNoAuthenticationProvided), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="FailedNoAuthenticationProvided")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.InvalidArgumentException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidArgumentException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.FailedAuthentication), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="FailedAuthentication")]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/SetAccessConfig" +
            "InfoRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/VoidResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VoidResponse1 SetAccessConfigInfo(SetAccessConfigInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/SetAccessConfig" +
            "InfoRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/VoidResponse")]
        System.Threading.Tasks.Task<VoidResponse1> SetAccessConfigInfoAsync(SetAccessConfigInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccountin" +
            "gMethodConfigurationRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccounting" +
            "MethodConfigurationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.IPLockoutException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IPLockoutException")]
        GetAccountingMethodConfigurationResponse GetAccountingMethodConfiguration(GetAccountingMethodConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccountin" +
            "gMethodConfigurationRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccounting" +
            "MethodConfigurationResponse")]
        System.Threading.Tasks.Task<GetAccountingMethodConfigurationResponse> GetAccountingMethodConfigurationAsync(GetAccountingMethodConfigurationRequest request);
        
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.MultipleAccountingMethodsNotAllowedException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="MultipleAccountingMethodsNotAllowedException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.AccountingMethodNotFoundException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="AccountingMethodNotFoundException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.InternalServerError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InternalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.FailedNoAuthenticationProvided), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="FailedNoAuthenticationProvided")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.InvalidXML), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidXML")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.ValidationFailed), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ValidationFailed")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.FailedAuthentication), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="FailedAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.IPLockoutException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.NotSupportedAuthorizationValueException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedAuthorizationValueException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.CopyAndPrintNotAllowedException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="CopyAndPrintNotAllowedException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.NotSupportedPromptOptionValueException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedPromptOptionValueException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.ArgumentNotSupportedException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ArgumentNotSupportedException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.InvalidArgumentException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidArgumentException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/SetAccountin" +
            "gMethodConfigurationRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/SetAccounting" +
            "MethodConfigurationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetAccountingMethodConfigurationResponse SetAccountingMethodConfiguration(SetAccountingMethodConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/SetAccountin" +
            "gMethodConfigurationRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/SetAccounting" +
            "MethodConfigurationResponse")]
        System.Threading.Tasks.Task<SetAccountingMethodConfigurationResponse> SetAccountingMethodConfigurationAsync(SetAccountingMethodConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccessConf" +
            "igurationRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccessConfigurati" +
            "onResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.InternalServerError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InternalServerError")]
        GetAccessConfigurationResponse GetAccessConfiguration(GetAccessConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccessConf" +
            "igurationRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/GetAccessConfigurati" +
            "onResponse")]
        System.Threading.Tasks.Task<GetAccessConfigurationResponse> GetAccessConfigurationAsync(GetAccessConfigurationRequest request);
        
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.InvalidXML), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidXML")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.ValidationFailed), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ValidationFailed")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.ArgumentNotSupportedException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ArgumentNotSupportedException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.InvalidArgumentException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidArgumentException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.NotSupportedRemoteUIEnabledException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotSupportedRemoteUIEnabledException")]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/SetAccessConf" +
            "igurationRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/SetAccessConfigurati" +
            "onResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.InternalServerError), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InternalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.FailedAuthentication), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="FailedAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.FailedNoAuthenticationProvided), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="FailedNoAuthenticationProvided")]
        SetAccessConfigurationResponse SetAccessConfiguration(SetAccessConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/SetAccessConf" +
            "igurationRequest", ReplyAction="http://www.obrefen.com/webservices/office/accessconfig/1/AccessConfigPort/SetAccessConfigurati" +
            "onResponse")]
        System.Threading.Tasks.Task<SetAccessConfigurationResponse> SetAccessConfigurationAsync(SetAccessConfigurationRequest request);
    }
}
