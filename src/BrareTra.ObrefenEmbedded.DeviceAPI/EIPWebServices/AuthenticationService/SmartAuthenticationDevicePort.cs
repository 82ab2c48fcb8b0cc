namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.obrefen.com/webservices/office/smart_auth/1", ConfigurationName="AuthenticationService.SmartAuthenticationDevicePort")]
    internal interface SmartAuthenticationDevicePort {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/Ini" +
            "tiateLoginRequest", ReplyAction="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/InitiateL" +
            "oginResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService.NotAllowedException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NotAllowedException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService.UnauthorizedException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="UnauthorizedException")]
        InitiateLoginResponse InitiateLogin(InitiateLoginRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/Ini" +
            "tiateLoginRequest", ReplyAction="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/InitiateL" +
            "oginResponse")]
        System.Threading.Tasks.Task<InitiateLoginResponse> InitiateLoginAsync(InitiateLoginRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/For" +
            "ceLogoutRequest", ReplyAction="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/ForceLogo" +
            "utResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService.NoSuchSessionException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoSuchSessionException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService.CannotAbortStartedJobsException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="CannotAbortStartedJobsException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService.UnauthorizedException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="UnauthorizedException")]
        ForceLogoutResponse ForceLogout(ForceLogoutRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/For" +
            "ceLogoutRequest", ReplyAction="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/ForceLogo" +
            "utResponse")]
        System.Threading.Tasks.Task<ForceLogoutResponse> ForceLogoutAsync(ForceLogoutRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/Get" +
            "InterfaceVersionRequest", ReplyAction="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/Get" +
            "InterfaceVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetInterfaceVersionResponse GetInterfaceVersion(GetInterfaceVersionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/Get" +
            "InterfaceVersionRequest", ReplyAction="http://www.obrefen.com/webservices/office/smart_auth/1/SmartAuthenticationDevicePort/Get" +
            "InterfaceVersionResponse")]
        System.Threading.Tasks.Task<GetInterfaceVersionResponse> GetInterfaceVersionAsync(GetInterfaceVersionRequest1 request);
    }
}
