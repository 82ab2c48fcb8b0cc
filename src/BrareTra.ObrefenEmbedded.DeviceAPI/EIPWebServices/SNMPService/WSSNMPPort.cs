/*
 * Declares a WCF service contract for a SOAP SNMP web service with four operations: the
 * interface-version query, Get, GetNext and Set. Each operation appears twice, as a blocking
 * method and as a Task-returning method, and both carry the same Action URI, so callers can use
 * either style against one wire operation. Requests and responses are message wrapper types
 * serialized by XmlSerializer. Each blocking method lists the SOAP faults it declares, and each
 * fault maps to a detail type of the same name. Get and GetNext share one fault set, Set adds two
 * write faults, and the version query declares only ServiceDisabled.
 */
namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService {
    
    
    /// <summary>
    /// Name sets the WSDL port type name, which has a hyphen and so cannot serve as the C#
    /// identifier. ConfigurationName is the string that an endpoint's contract setting in
    /// configuration must match, rather than the interface's namespace-qualified CLR name, so
    /// renaming or moving the interface does not change that lookup.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Name="WS-SNMPPort", Namespace="http://www.obrefen.com/webservices/SNMP/1", ConfigurationName="BrareTra.RALNOTEC.ObrefenEmbedded.DeviceAPI.SNMPService.WSSNMPPort")]
    internal interface WSSNMPPort {
        
        /// <summary>
        /// ReplyAction "*" accepts a reply with any Action header. SupportFaults=true lets
        /// XmlSerializer read fault details into the declared types; ServiceDisabled is the only
        /// one declared here, so any other fault reaches the caller as a plain FaultException.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetInterfaceVersion", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ServiceDisabled), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetInterfaceVersion", Name="ServiceDisabled")]
        GetInterfaceVersionResponse GetInterfaceVersion(GetInterfaceVersionRequest request);
        
        /// <summary>
        /// Task-based twin of GetInterfaceVersion. Its Action must stay identical to the blocking
        /// method's, and it declares no fault or serializer attributes of its own.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetInterfaceVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<GetInterfaceVersionResponse> GetInterfaceVersionAsync(GetInterfaceVersionRequest request);
        
        /// <summary>
        /// Several declared faults are named after SNMP error statuses: no such name and general
        /// error, plus read-only and bad value on Set. The others are the service's own timeout,
        /// disabled, argument, authentication and internal faults. Callers that catch
        /// FaultException&lt;T&gt; should match these detail types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Get", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.FaultContractAttribute(typeof(SNMPNoSuchNameFault), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Get", Name="SNMPNoSuchNameFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(SNMPGenErrorFault), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Get", Name="SNMPGenErrorFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ServiceDisabled), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Get", Name="ServiceDisabled")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(SNMPTimeOutFault), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Get", Name="SNMPTimeOutFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(InternalServerError), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Get", Name="InternalServerError")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(InvalidArgument), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Get", Name="InvalidArgument")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(FailedAuthentication), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Get", Name="FailedAuthentication")]
        GetResponse Get(GetRequest request);
        
        /// <summary>
        /// Awaitable form of Get, sent with the same Action so that both forms reach one service
        /// operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Get", ReplyAction="*")]
        System.Threading.Tasks.Task<GetResponse> GetAsync(GetRequest request);
        
        /// <summary>
        /// GetNext declares the same seven fault types as Get, in the same order, so caller code
        /// can handle both with one set of catch clauses.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetNext", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.FaultContractAttribute(typeof(SNMPNoSuchNameFault), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetNext", Name="SNMPNoSuchNameFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(SNMPGenErrorFault), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetNext", Name="SNMPGenErrorFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ServiceDisabled), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetNext", Name="ServiceDisabled")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(SNMPTimeOutFault), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetNext", Name="SNMPTimeOutFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(InternalServerError), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetNext", Name="InternalServerError")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(InvalidArgument), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetNext", Name="InvalidArgument")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(FailedAuthentication), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetNext", Name="FailedAuthentication")]
        GetNextResponse GetNext(GetNextRequest request);
        
        /// <summary>
        /// Awaitable form of GetNext; it keeps the GetNext Action so it maps to the same operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/GetNext", ReplyAction="*")]
        System.Threading.Tasks.Task<GetNextResponse> GetNextAsync(GetNextRequest request);
        
        /// <summary>
        /// Set is the only operation here that declares SNMPReadOnlyFault and SNMPBadValueFault,
        /// nine faults in all. Callers writing values must handle these on top of the seven faults
        /// shared with Get and GetNext.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Set", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.FaultContractAttribute(typeof(SNMPReadOnlyFault), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Set", Name="SNMPReadOnlyFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(SNMPBadValueFault), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Set", Name="SNMPBadValueFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(SNMPNoSuchNameFault), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Set", Name="SNMPNoSuchNameFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(SNMPTimeOutFault), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Set", Name="SNMPTimeOutFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(ServiceDisabled), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Set", Name="ServiceDisabled")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(InternalServerError), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Set", Name="InternalServerError")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(FailedAuthentication), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Set", Name="FailedAuthentication")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(SNMPGenErrorFault), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Set", Name="SNMPGenErrorFault")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(InvalidArgument), Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Set", Name="InvalidArgument")]
        SetResponse Set(SetRequest request);
        
        /// <summary>
        /// Awaitable form of Set, bound to the Set Action, so both styles write through one service
        /// operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://xml.namespaces.obrefen.com/enterprise/SNMP/1/Set", ReplyAction="*")]
        System.Threading.Tasks.Task<SetResponse> SetAsync(SetRequest request);
    }
}
