namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitiateLoginRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/smart_auth/1", Order=0)]
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService.InitiateLoginRequest InitiateLoginRequest;
        
        public InitiateLoginRequest1() {
        }
        
        public InitiateLoginRequest1(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService.InitiateLoginRequest InitiateLoginRequest) {
            this.InitiateLoginRequest = InitiateLoginRequest;
        }
    }
}
