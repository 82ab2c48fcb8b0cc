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
public class ListActiveJobQueueResponse
{
	[MessageBodyMember(Name = "ListActiveJobQueueResponse", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public ListQueueResponseType ListActiveJobQueueResponse1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListActiveJobQueueResponse()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListActiveJobQueueResponse(ListQueueResponseType ListActiveJobQueueResponse1)
	{
		this.ListActiveJobQueueResponse1 = ListActiveJobQueueResponse1;
	}
}
