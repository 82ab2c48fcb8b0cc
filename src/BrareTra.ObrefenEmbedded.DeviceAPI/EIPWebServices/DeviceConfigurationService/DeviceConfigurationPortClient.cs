namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class DeviceConfigurationPortClient : System.ServiceModel.ClientBase<DeviceConfigurationPort>, DeviceConfigurationPort {
        
        public DeviceConfigurationPortClient() {
        }
        
        public DeviceConfigurationPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DeviceConfigurationPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeviceConfigurationPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeviceConfigurationPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.InterfaceVersionResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort.GetInterfaceVersion(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetInterfaceVersionRequest1 request) {
            return base.Channel.GetInterfaceVersion(request);
        }
        
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.InterfaceVersion GetInterfaceVersion(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort)(this)).GetInterfaceVersion(new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetInterfaceVersionRequest1(GetInterfaceVersionRequest)).InterfaceVersionResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.InterfaceVersionResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort.GetInterfaceVersionAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetInterfaceVersionRequest1 request) {
            return base.Channel.GetInterfaceVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.InterfaceVersionResponse> GetInterfaceVersionAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetInterfaceVersionRequest GetInterfaceVersionRequest) {
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort)(this)).GetInterfaceVersionAsync(new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetInterfaceVersionRequest1(GetInterfaceVersionRequest));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceInformationResponse1 BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort.GetDeviceInformation(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceInformationRequest1 request) {
            return base.Channel.GetDeviceInformation(request);
        }
        
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceInformationResponse GetDeviceInformation(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceInformationRequest GetDeviceInformationRequest) {
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort)(this)).GetDeviceInformation(new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceInformationRequest1(GetDeviceInformationRequest)).DeviceInformationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceInformationResponse1> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort.GetDeviceInformationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceInformationRequest1 request) {
            return base.Channel.GetDeviceInformationAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceInformationResponse1> GetDeviceInformationAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceInformationRequest GetDeviceInformationRequest) {
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort)(this)).GetDeviceInformationAsync(new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceInformationRequest1(GetDeviceInformationRequest));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceCapabilitiesResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort.GetDeviceCapabilities(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceCapabilitiesRequest request) {
            return base.Channel.GetDeviceCapabilities(request);
        }
        
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceCapabilitiesResponseType GetDeviceCapabilities(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.VoidRequestType VoidRequest) {
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort)(this)).GetDeviceCapabilities(new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceCapabilitiesRequest(VoidRequest)).GetDeviceCapabilitiesResponseType1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceCapabilitiesResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort.GetDeviceCapabilitiesAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceCapabilitiesRequest request) {
            return base.Channel.GetDeviceCapabilitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceCapabilitiesResponse> GetDeviceCapabilitiesAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.VoidRequestType VoidRequest) {
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.DeviceConfigurationPort)(this)).GetDeviceCapabilitiesAsync(new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.DeviceConfigurationService.GetDeviceCapabilitiesRequest(VoidRequest));
        }
    }
}
