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
public class ListActiveJobQueueRequest
{
	[MessageBodyMember(Name = "ListActiveJobQueueRequest", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public ListJobQueueRequestType ListActiveJobQueueRequest1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListActiveJobQueueRequest()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListActiveJobQueueRequest(ListJobQueueRequestType ListActiveJobQueueRequest1)
	{
		this.ListActiveJobQueueRequest1 = ListActiveJobQueueRequest1;
	}
}
