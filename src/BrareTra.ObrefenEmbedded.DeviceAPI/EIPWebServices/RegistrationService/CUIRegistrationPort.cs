namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.obrefen.com/webservices/office/cuiregistration/1", ConfigurationName = "BrareTra.ObrefenEmbedded.EIPWebServices.CUIRegistrationPort")]
    internal interface CUIRegistrationPort
    {

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/GetInterfaceVersion", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        InterfaceVersionResponse GetInterfaceVersion(GetInterfaceVersionRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/GetInterfaceVersion", ReplyAction = "*")]
        System.Threading.Tasks.Task<InterfaceVersionResponse> GetInterfaceVersionAsync(GetInterfaceVersionRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutRegistration", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(FailedAuthentication), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutRegistration", Name = "FailedAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(FailedNoAuthenticationProvided), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutRegistration", Name = "FailedNoAuthenticationProvided")]
        [System.ServiceModel.FaultContractAttribute(typeof(RegistrationExistsException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutRegistration", Name = "RegistrationExistsException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApplicationType[]), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutRegistration", Name = "UnsupportedArgumentException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrowserNotSupportedException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutRegistration", Name = "BrowserNotSupportedException")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalServerError), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutRegistration", Name = "InternalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidArgumentException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutRegistration", Name = "InvalidArgumentException")]
        [System.ServiceModel.FaultContractAttribute(typeof(IPLockoutException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutRegistration", Name = "IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(RegistryFullException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutRegistration", Name = "RegistryFullException")]
        ChecksumResponse1 PutRegistration(PutRegistrationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutRegistration", ReplyAction = "*")]
        System.Threading.Tasks.Task<ChecksumResponse1> PutRegistrationAsync(PutRegistrationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/DeleteRegistration", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidChecksumException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/DeleteRegistration", Name = "InvalidChecksumException")]
        [System.ServiceModel.FaultContractAttribute(typeof(FailedAuthentication), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/DeleteRegistration", Name = "FailedAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidStateException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/DeleteRegistration", Name = "InvalidStateException")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidArgumentException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/DeleteRegistration", Name = "InvalidArgumentException")]
        [System.ServiceModel.FaultContractAttribute(typeof(RegistrationNotFoundException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/DeleteRegistration", Name = "RegistrationNotFoundException")]
        [System.ServiceModel.FaultContractAttribute(typeof(IPLockoutException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/DeleteRegistration", Name = "IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalServerError), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/DeleteRegistration", Name = "InternalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(FailedNoAuthenticationProvided), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/DeleteRegistration", Name = "FailedNoAuthenticationProvided")]
        VoidResponse1 DeleteRegistration(DeleteRegistrationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/DeleteRegistration", ReplyAction = "*")]
        System.Threading.Tasks.Task<VoidResponse1> DeleteRegistrationAsync(DeleteRegistrationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(FailedAuthentication), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", Name = "FailedAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(IPLockoutException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", Name = "IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrowserNotSupportedException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", Name = "BrowserNotSupportedException")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalServerError), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", Name = "InternalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidArgumentException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", Name = "InvalidArgumentException")]
        [System.ServiceModel.FaultContractAttribute(typeof(ApplicationType[]), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", Name = "UnsupportedArgumentException")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidStateException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", Name = "InvalidStateException")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidChecksumException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", Name = "InvalidChecksumException")]
        [System.ServiceModel.FaultContractAttribute(typeof(RegistrationNotFoundException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", Name = "RegistrationNotFoundException")]
        [System.ServiceModel.FaultContractAttribute(typeof(FailedNoAuthenticationProvided), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", Name = "FailedNoAuthenticationProvided")]
        UpdateChecksumResponse UpdateRegistration(UpdateRegistrationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/UpdateRegistration", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateChecksumResponse> UpdateRegistrationAsync(UpdateRegistrationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/GetRegistration", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalServerError), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/GetRegistration", Name = "InternalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(RegistrationNotFoundException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/GetRegistration", Name = "RegistrationNotFoundException")]
        GetRegistrationResponse1 GetRegistration(GetRegistrationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/GetRegistration", ReplyAction = "*")]
        System.Threading.Tasks.Task<GetRegistrationResponse1> GetRegistrationAsync(GetRegistrationRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/ListRegistrations", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalServerError), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/ListRegistrations", Name = "InternalServerError")]
        ListRegistrationsResponse ListRegistrations(ListRegistrationsRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/ListRegistrations", ReplyAction = "*")]
        System.Threading.Tasks.Task<ListRegistrationsResponse> ListRegistrationsAsync(ListRegistrationsRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutWeblet", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestMustBeMTOM), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutWeblet", Name = "RequestMustBeMTOM")]
        [System.ServiceModel.FaultContractAttribute(typeof(RegistryFullException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutWeblet", Name = "RegistryFullException")]
        [System.ServiceModel.FaultContractAttribute(typeof(FailedAuthentication), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutWeblet", Name = "FailedAuthentication")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalServerError), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutWeblet", Name = "InternalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(FailedNoAuthenticationProvided), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutWeblet", Name = "FailedNoAuthenticationProvided")]
        [System.ServiceModel.FaultContractAttribute(typeof(IPLockoutException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutWeblet", Name = "IPLockoutException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebletModificationDisabledException), Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutWeblet", Name = "WebletModificationDisabledException")]
        PutWebletResponse PutWeblet(PutWebletRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://xml.namespaces.obrefen.com/enterprise/CUIRegistration/1/PutWeblet", ReplyAction = "*")]
        System.Threading.Tasks.Task<PutWebletResponse> PutWebletAsync(PutWebletRequest request);
    }
}
