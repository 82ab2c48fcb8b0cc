namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.obrefen.com/webservices/office/device_configuration/1", ConfigurationName="ConfigurationService.DeviceConfigurationPort")]
    internal interface DeviceConfigurationPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/device_configuration/1/GetInterfaceVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InterfaceVersionResponse GetInterfaceVersion(GetInterfaceVersionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/device_configuration/1/GetInterfaceVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<InterfaceVersionResponse> GetInterfaceVersionAsync(GetInterfaceVersionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/device_configuration/1/GetDeviceInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeviceInformationResponse1 GetDeviceInformation(GetDeviceInformationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/device_configuration/1/GetDeviceInformation", ReplyAction="*")]
        System.Threading.Tasks.Task<DeviceInformationResponse1> GetDeviceInformationAsync(GetDeviceInformationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/device_configuration/1/GetDeviceCapabilit" +
            "ies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.InternalServerError), Action="http://www.obrefen.com/webservices/office/device_configuration/1/GetDeviceCapabil" +
            "ities", Name="InternalServerError")]
        GetDeviceCapabilitiesResponse GetDeviceCapabilities(GetDeviceCapabilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.obrefen.com/webservices/office/device_configuration/1/GetDeviceCapabilit" +
            "ies", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDeviceCapabilitiesResponse> GetDeviceCapabilitiesAsync(GetDeviceCapabilitiesRequest request);
    }
}
