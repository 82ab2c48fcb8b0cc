namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class WSSNMPPortClient : System.ServiceModel.ClientBase<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort>, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort {
        public WSSNMPPortClient() {
            
        }

        public WSSNMPPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
            
        }

        public WSSNMPPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            
        }

        public WSSNMPPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            
        }

        public WSSNMPPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.GetInterfaceVersion(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionRequest request) {
            return null;
        }
        
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionResponseType GetInterfaceVersion(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionRequestType GetInterfaceVersionRequest1) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.GetInterfaceVersionAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionRequest request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionResponse> GetInterfaceVersionAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionRequestType GetInterfaceVersionRequest1) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.Get(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequest request) {
            return null;
        }
        
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetResponseType Get(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequestType GetRequest1) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.GetAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequest request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetResponse> GetAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequestType GetRequest1) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.GetNext(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextRequest request) {
            return null;
        }
        
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetResponseType GetNext(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequestType GetNextRequest1) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.GetNextAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextRequest request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextResponse> GetNextAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequestType GetNextRequest1) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.Set(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequest request) {
            return null;
        }
        
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetResponseType Set(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequestType SetRequest1) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.SetAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequest request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetResponse> SetAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequestType SetRequest1) {
            return null;
        }
    }
}
