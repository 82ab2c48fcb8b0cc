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
public class ListCompletedJobQueueRequest
{
	[MessageBodyMember(Name = "ListCompletedJobQueueRequest", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public ListJobQueueRequestType ListCompletedJobQueueRequest1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListCompletedJobQueueRequest()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ListCompletedJobQueueRequest(ListJobQueueRequestType ListCompletedJobQueueRequest1)
	{
		this.ListCompletedJobQueueRequest1 = ListCompletedJobQueueRequest1;
	}
}
