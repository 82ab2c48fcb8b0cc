namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService {
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class JobManagementPortClient : System.ServiceModel.ClientBase<JobManagementPort>, JobManagementPort {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public JobManagementPortClient() {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public JobManagementPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public JobManagementPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public JobManagementPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public JobManagementPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInterfaceVersionResponse JobManagementPort.GetInterfaceVersion(GetInterfaceVersionRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetInterfaceVersionResponseType GetInterfaceVersion(GetInterfaceVersionRequestType GetInterfaceVersionRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetInterfaceVersionResponse> JobManagementPort.GetInterfaceVersionAsync(GetInterfaceVersionRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<GetInterfaceVersionResponse> GetInterfaceVersionAsync(GetInterfaceVersionRequestType GetInterfaceVersionRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListActiveJobQueueResponse JobManagementPort.ListActiveJobQueue(ListActiveJobQueueRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ListQueueResponseType ListActiveJobQueue(ListJobQueueRequestType ListActiveJobQueueRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListActiveJobQueueResponse> JobManagementPort.ListActiveJobQueueAsync(ListActiveJobQueueRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<ListActiveJobQueueResponse> ListActiveJobQueueAsync(ListJobQueueRequestType ListActiveJobQueueRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListActiveJobQueueSecureResponse JobManagementPort.ListActiveJobQueueSecure(ListActiveJobQueueSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ListQueueResponseType ListActiveJobQueueSecure(SecurityHeaderType Security, ListJobQueueSecureRequestType ListActiveJobQueueSecureRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListActiveJobQueueSecureResponse> JobManagementPort.ListActiveJobQueueSecureAsync(ListActiveJobQueueSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<ListActiveJobQueueSecureResponse> ListActiveJobQueueSecureAsync(SecurityHeaderType Security, ListJobQueueSecureRequestType ListActiveJobQueueSecureRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListCompletedJobQueueResponse JobManagementPort.ListCompletedJobQueue(ListCompletedJobQueueRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ListQueueResponseType ListCompletedJobQueue(ListJobQueueRequestType ListCompletedJobQueueRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListCompletedJobQueueResponse> JobManagementPort.ListCompletedJobQueueAsync(ListCompletedJobQueueRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<ListCompletedJobQueueResponse> ListCompletedJobQueueAsync(ListJobQueueRequestType ListCompletedJobQueueRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListCompletedJobQueueSecureResponse JobManagementPort.ListCompletedJobQueueSecure(ListCompletedJobQueueSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ListQueueResponseType ListCompletedJobQueueSecure(SecurityHeaderType Security, ListJobQueueSecureRequestType ListCompletedJobQueueSecureRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListCompletedJobQueueSecureResponse> JobManagementPort.ListCompletedJobQueueSecureAsync(ListCompletedJobQueueSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<ListCompletedJobQueueSecureResponse> ListCompletedJobQueueSecureAsync(SecurityHeaderType Security, ListJobQueueSecureRequestType ListCompletedJobQueueSecureRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobDetailsResponse JobManagementPort.GetJobDetails(GetJobDetailsRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetJobDetailsResponseType GetJobDetails(GetJobDetailsRequestType GetJobDetailsRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetJobDetailsResponse> JobManagementPort.GetJobDetailsAsync(GetJobDetailsRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<GetJobDetailsResponse> GetJobDetailsAsync(GetJobDetailsRequestType GetJobDetailsRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobDetailsSecureResponse JobManagementPort.GetJobDetailsSecure(GetJobDetailsSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetJobDetailsSecureResponseType GetJobDetailsSecure(SecurityHeaderType Security, GetJobDetailsSecureRequestType GetJobDetailsSecureRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetJobDetailsSecureResponse> JobManagementPort.GetJobDetailsSecureAsync(GetJobDetailsSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<GetJobDetailsSecureResponse> GetJobDetailsSecureAsync(SecurityHeaderType Security, GetJobDetailsSecureRequestType GetJobDetailsSecureRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PauseJobResponse JobManagementPort.PauseJob(PauseJobRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PauseJobResponseType PauseJob(JobRequestType PauseJobRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PauseJobResponse> JobManagementPort.PauseJobAsync(PauseJobRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<PauseJobResponse> PauseJobAsync(JobRequestType PauseJobRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PauseJobSecureResponse JobManagementPort.PauseJobSecure(PauseJobSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PauseJobSecureResponseType PauseJobSecure(SecurityHeaderType Security, JobSecureRequestType PauseJobSecureRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PauseJobSecureResponse> JobManagementPort.PauseJobSecureAsync(PauseJobSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<PauseJobSecureResponse> PauseJobSecureAsync(SecurityHeaderType Security, JobSecureRequestType PauseJobSecureRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelJobResponse JobManagementPort.CancelJob(CancelJobRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CancelJobResponseType CancelJob(SecurityHeaderType Security, JobRequestType CancelJobRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelJobResponse> JobManagementPort.CancelJobAsync(CancelJobRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<CancelJobResponse> CancelJobAsync(SecurityHeaderType Security, JobRequestType CancelJobRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelJobSecureResponse JobManagementPort.CancelJobSecure(CancelJobSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CancelJobSecureResponseType CancelJobSecure(SecurityHeaderType Security, JobSecureRequestType CancelJobSecureRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelJobSecureResponse> JobManagementPort.CancelJobSecureAsync(CancelJobSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<CancelJobSecureResponse> CancelJobSecureAsync(SecurityHeaderType Security, JobSecureRequestType CancelJobSecureRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResumeJobResponse JobManagementPort.ResumeJob(ResumeJobRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ResumeJobResponseType ResumeJob(JobRequestType ResumeJobRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ResumeJobResponse> JobManagementPort.ResumeJobAsync(ResumeJobRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<ResumeJobResponse> ResumeJobAsync(JobRequestType ResumeJobRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResumeJobSecureResponse JobManagementPort.ResumeJobSecure(ResumeJobSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ResumeJobSecureResponseType ResumeJobSecure(SecurityHeaderType Security, JobSecureRequestType ResumeJobSecureRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ResumeJobSecureResponse> JobManagementPort.ResumeJobSecureAsync(ResumeJobSecureRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<ResumeJobSecureResponse> ResumeJobSecureAsync(SecurityHeaderType Security, JobSecureRequestType ResumeJobSecureRequest1) {
            return null;
        }
    }
}
