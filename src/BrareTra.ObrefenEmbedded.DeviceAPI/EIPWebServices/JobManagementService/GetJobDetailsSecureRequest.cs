using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService;

[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[DebuggerStepThrough]
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(IsWrapped = false)]
public class GetJobDetailsSecureRequest
{
	[MessageHeader(Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
	public SecurityHeaderType Security;

	[MessageBodyMember(Name = "GetJobDetailsSecureRequest", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public GetJobDetailsSecureRequestType GetJobDetailsSecureRequest1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetJobDetailsSecureRequest()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetJobDetailsSecureRequest(SecurityHeaderType Security, GetJobDetailsSecureRequestType GetJobDetailsSecureRequest1)
	{
		this.Security = Security;
		this.GetJobDetailsSecureRequest1 = GetJobDetailsSecureRequest1;
	}
}
