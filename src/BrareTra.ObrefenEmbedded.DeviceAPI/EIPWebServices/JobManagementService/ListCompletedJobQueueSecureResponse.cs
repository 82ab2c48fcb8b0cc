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
public class ListCompletedJobQueueSecureResponse
{
	[MessageBodyMember(Name = "ListCompletedJobQueueSecureResponse", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public ListQueueResponseType ListCompletedJobQueueSecureResponse1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListCompletedJobQueueSecureResponse()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListCompletedJobQueueSecureResponse(ListQueueResponseType ListCompletedJobQueueSecureResponse1)
	{
		this.ListCompletedJobQueueSecureResponse1 = ListCompletedJobQueueSecureResponse1;
	}
}
