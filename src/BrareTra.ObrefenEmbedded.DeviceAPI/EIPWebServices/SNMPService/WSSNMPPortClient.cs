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
            return base.Channel.GetInterfaceVersion(request);
        }
        
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionResponseType GetInterfaceVersion(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionRequestType GetInterfaceVersionRequest1) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionRequest inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionRequest();
            inValue.GetInterfaceVersionRequest1 = GetInterfaceVersionRequest1;
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionResponse retVal = ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort)(this)).GetInterfaceVersion(inValue);
            return retVal.GetInterfaceVersionResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.GetInterfaceVersionAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionRequest request) {
            return base.Channel.GetInterfaceVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionResponse> GetInterfaceVersionAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionRequestType GetInterfaceVersionRequest1) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionRequest inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetInterfaceVersionRequest();
            inValue.GetInterfaceVersionRequest1 = GetInterfaceVersionRequest1;
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort)(this)).GetInterfaceVersionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.Get(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequest request) {
            return base.Channel.Get(request);
        }
        
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetResponseType Get(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequestType GetRequest1) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequest inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequest();
            inValue.GetRequest1 = GetRequest1;
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetResponse retVal = ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort)(this)).Get(inValue);
            return retVal.GetResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.GetAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequest request) {
            return base.Channel.GetAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetResponse> GetAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequestType GetRequest1) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequest inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequest();
            inValue.GetRequest1 = GetRequest1;
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort)(this)).GetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.GetNext(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextRequest request) {
            return base.Channel.GetNext(request);
        }
        
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetResponseType GetNext(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequestType GetNextRequest1) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextRequest inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextRequest();
            inValue.GetNextRequest1 = GetNextRequest1;
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextResponse retVal = ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort)(this)).GetNext(inValue);
            return retVal.GetNextResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.GetNextAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextRequest request) {
            return base.Channel.GetNextAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextResponse> GetNextAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetRequestType GetNextRequest1) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextRequest inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.GetNextRequest();
            inValue.GetNextRequest1 = GetNextRequest1;
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort)(this)).GetNextAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetResponse BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.Set(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequest request) {
            return base.Channel.Set(request);
        }
        
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetResponseType Set(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequestType SetRequest1) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequest inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequest();
            inValue.SetRequest1 = SetRequest1;
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetResponse retVal = ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort)(this)).Set(inValue);
            return retVal.SetResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetResponse> BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort.SetAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequest request) {
            return base.Channel.SetAsync(request);
        }
        
        public System.Threading.Tasks.Task<BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetResponse> SetAsync(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequestType SetRequest1) {
            BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequest inValue = new BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.SetRequest();
            inValue.SetRequest1 = SetRequest1;
            return ((BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService.WSSNMPPort)(this)).SetAsync(inValue);
        }
    }
}
