namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitiateLoginResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/smart_auth/1", Order=0)]
        public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService.VoidResponse VoidResponse;
        
        public InitiateLoginResponse() {
        }
        
        public InitiateLoginResponse(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AuthenticationService.VoidResponse VoidResponse) {
            this.VoidResponse = VoidResponse;
        }
    }
}
