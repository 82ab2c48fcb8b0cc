namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", ConfigurationName="JobManagementService.JobManagementPort")]
    internal interface JobManagementPort {
        
        // CODEGEN: Generating message contract since the operation GetInterfaceVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetInterfaceVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetInterfaceVersionResponse GetInterfaceVersion(GetInterfaceVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetInterfaceVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<GetInterfaceVersionResponse> GetInterfaceVersionAsync(GetInterfaceVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation ListActiveJobQueue is neither RPC nor document wrapped.
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.PermissionDenied), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueue", Name="PermissionDenied")]
        [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueue", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueue", Name="FailToProcessRequest")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueue", Name="ValidationFailed")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListActiveJobQueueResponse ListActiveJobQueue(ListActiveJobQueueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueue", ReplyAction="*")]
        System.Threading.Tasks.Task<ListActiveJobQueueResponse> ListActiveJobQueueAsync(ListActiveJobQueueRequest request);
        
        // CODEGEN: Generating message contract since the operation ListActiveJobQueueSecure is neither RPC nor document wrapped.
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueueSecure", Name="ValidationFailed")]
        [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueueSecure", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.IPLockoutException), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueueSecure", Name="IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedNoUserCredentialsProvided), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueueSecure", Name="FailedNoUserCredentialsProvided")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedAdminAuthentication), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueueSecure", Name="FailedAdminAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueueSecure", Name="FailToProcessRequest")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedUserCredentials), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueueSecure", Name="FailedUserCredentials")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListActiveJobQueueSecureResponse ListActiveJobQueueSecure(ListActiveJobQueueSecureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListActiveJobQueueSecure", ReplyAction="*")]
        System.Threading.Tasks.Task<ListActiveJobQueueSecureResponse> ListActiveJobQueueSecureAsync(ListActiveJobQueueSecureRequest request);
        
        // CODEGEN: Generating message contract since the operation ListCompletedJobQueue is neither RPC nor document wrapped.
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueue", Name="ValidationFailed")]
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueue", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueue", Name="FailToProcessRequest")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.PermissionDenied), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueue", Name="PermissionDenied")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListCompletedJobQueueResponse ListCompletedJobQueue(ListCompletedJobQueueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueue", ReplyAction="*")]
        System.Threading.Tasks.Task<ListCompletedJobQueueResponse> ListCompletedJobQueueAsync(ListCompletedJobQueueRequest request);
        
        // CODEGEN: Generating message contract since the operation ListCompletedJobQueueSecure is neither RPC nor document wrapped.
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedUserCredentials), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueueSecure", Name="FailedUserCredentials")]
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueueSecure", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueueSecure", Name="ValidationFailed")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueueSecure", Name="FailToProcessRequest")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedNoUserCredentialsProvided), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueueSecure", Name="FailedNoUserCredentialsProvided")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.IPLockoutException), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueueSecure", Name="IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedAdminAuthentication), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueueSecure", Name="FailedAdminAuthentication")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListCompletedJobQueueSecureResponse ListCompletedJobQueueSecure(ListCompletedJobQueueSecureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ListCompletedJobQueueSecure", ReplyAction="*")]
        System.Threading.Tasks.Task<ListCompletedJobQueueSecureResponse> ListCompletedJobQueueSecureAsync(ListCompletedJobQueueSecureRequest request);
        
        // CODEGEN: Generating message contract since the operation GetJobDetails is neither RPC nor document wrapped.
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.PermissionDenied), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetails", Name="PermissionDenied")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.JobNotFound), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetails", Name="JobNotFound")]
        [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetails", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetails", Name="FailToProcessRequest")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetails", Name="ValidationFailed")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetJobDetailsResponse GetJobDetails(GetJobDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetails", ReplyAction="*")]
        System.Threading.Tasks.Task<GetJobDetailsResponse> GetJobDetailsAsync(GetJobDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetJobDetailsSecure is neither RPC nor document wrapped.
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.IPLockoutException), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetailsSecure", Name="IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetailsSecure", Name="ValidationFailed")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.JobNotFound), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetailsSecure", Name="JobNotFound")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedAdminAuthentication), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetailsSecure", Name="FailedAdminAuthentication")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetailsSecure", Name="FailToProcessRequest")]
        [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetailsSecure", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedUserCredentials), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetailsSecure", Name="FailedUserCredentials")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedNoUserCredentialsProvided), Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetailsSecure", Name="FailedNoUserCredentialsProvided")]
        GetJobDetailsSecureResponse GetJobDetailsSecure(GetJobDetailsSecureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/GetJobDetailsSecure", ReplyAction="*")]
        System.Threading.Tasks.Task<GetJobDetailsSecureResponse> GetJobDetailsSecureAsync(GetJobDetailsSecureRequest request);
        
        // CODEGEN: Generating message contract since the operation PauseJob is neither RPC nor document wrapped.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJob", Name="FailToProcessRequest")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJob", Name="ValidationFailed")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.JobNotFound), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJob", Name="JobNotFound")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.PermissionDenied), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJob", Name="PermissionDenied")]
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJob", ReplyAction="*")]
        PauseJobResponse PauseJob(PauseJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJob", ReplyAction="*")]
        System.Threading.Tasks.Task<PauseJobResponse> PauseJobAsync(PauseJobRequest request);
        
        // CODEGEN: Generating message contract since the operation PauseJobSecure is neither RPC nor document wrapped.
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedPINAuthentication), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJobSecure", Name="FailedPINAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJobSecure", Name="ValidationFailed")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.IPLockoutException), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJobSecure", Name="IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedNoUserCredentialsProvided), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJobSecure", Name="FailedNoUserCredentialsProvided")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedNoPINAuthenticationProvided), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJobSecure", Name="FailedNoPINAuthenticationProvided")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJobSecure", Name="FailToProcessRequest")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.JobNotFound), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJobSecure", Name="JobNotFound")]
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJobSecure", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedUserCredentials), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJobSecure", Name="FailedUserCredentials")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedAdminAuthentication), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJobSecure", Name="FailedAdminAuthentication")]
        PauseJobSecureResponse PauseJobSecure(PauseJobSecureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/PauseJobSecure", ReplyAction="*")]
        System.Threading.Tasks.Task<PauseJobSecureResponse> PauseJobSecureAsync(PauseJobSecureRequest request);
        
        // CODEGEN: Generating message contract since the operation CancelJob is neither RPC nor document wrapped.
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.IPLockoutException), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJob", Name="IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.PermissionDenied), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJob", Name="PermissionDenied")]
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJob", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJob", Name="ValidationFailed")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJob", Name="FailToProcessRequest")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedAdminAuthentication), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJob", Name="FailedAdminAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.JobNotFound), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJob", Name="JobNotFound")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CancelJobResponse CancelJob(CancelJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJob", ReplyAction="*")]
        System.Threading.Tasks.Task<CancelJobResponse> CancelJobAsync(CancelJobRequest request);
        
        // CODEGEN: Generating message contract since the operation CancelJobSecure is neither RPC nor document wrapped.
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.IPLockoutException), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJobSecure", Name="IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedPINAuthentication), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJobSecure", Name="FailedPINAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJobSecure", Name="ValidationFailed")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJobSecure", Name="FailToProcessRequest")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedNoPINAuthenticationProvided), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJobSecure", Name="FailedNoPINAuthenticationProvided")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.JobNotFound), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJobSecure", Name="JobNotFound")]
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJobSecure", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedAdminAuthentication), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJobSecure", Name="FailedAdminAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedUserCredentials), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJobSecure", Name="FailedUserCredentials")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedNoUserCredentialsProvided), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJobSecure", Name="FailedNoUserCredentialsProvided")]
        CancelJobSecureResponse CancelJobSecure(CancelJobSecureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/CancelJobSecure", ReplyAction="*")]
        System.Threading.Tasks.Task<CancelJobSecureResponse> CancelJobSecureAsync(CancelJobSecureRequest request);
        
        // CODEGEN: Generating message contract since the operation ResumeJob is neither RPC nor document wrapped.
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.PermissionDenied), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJob", Name="PermissionDenied")]
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJob", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJob", Name="ValidationFailed")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJob", Name="FailToProcessRequest")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.JobNotFound), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJob", Name="JobNotFound")]
        ResumeJobResponse ResumeJob(ResumeJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJob", ReplyAction="*")]
        System.Threading.Tasks.Task<ResumeJobResponse> ResumeJobAsync(ResumeJobRequest request);
        
        // CODEGEN: Generating message contract since the operation ResumeJobSecure is neither RPC nor document wrapped.
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.IPLockoutException), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJobSecure", Name="IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedPINAuthentication), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJobSecure", Name="FailedPINAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.ValidationFailed), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJobSecure", Name="ValidationFailed")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedAdminAuthentication), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJobSecure", Name="FailedAdminAuthentication")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedNoPINAuthenticationProvided), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJobSecure", Name="FailedNoPINAuthenticationProvided")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailToProcessRequest), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJobSecure", Name="FailToProcessRequest")]
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJobSecure", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.JobNotFound), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJobSecure", Name="JobNotFound")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedUserCredentials), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJobSecure", Name="FailedUserCredentials")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService.FailedNoUserCredentialsProvided), Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJobSecure", Name="FailedNoUserCredentialsProvided")]
        ResumeJobSecureResponse ResumeJobSecure(ResumeJobSecureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action=" http://xml.namespaces.obrefen.com/enterprise/JobManagement/1/ResumeJobSecure", ReplyAction="*")]
        System.Threading.Tasks.Task<ResumeJobSecureResponse> ResumeJobSecureAsync(ResumeJobSecureRequest request);
    }
}
