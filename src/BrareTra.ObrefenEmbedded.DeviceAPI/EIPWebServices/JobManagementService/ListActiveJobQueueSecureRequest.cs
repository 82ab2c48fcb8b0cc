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
public class ListActiveJobQueueSecureRequest
{
	[MessageHeader(Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
	public SecurityHeaderType Security;

	[MessageBodyMember(Name = "ListActiveJobQueueSecureRequest", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public ListJobQueueSecureRequestType ListActiveJobQueueSecureRequest1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListActiveJobQueueSecureRequest()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListActiveJobQueueSecureRequest(SecurityHeaderType Security, ListJobQueueSecureRequestType ListActiveJobQueueSecureRequest1)
	{
		this.Security = Security;
		this.ListActiveJobQueueSecureRequest1 = ListActiveJobQueueSecureRequest1;
	}
}
