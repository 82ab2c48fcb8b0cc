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
public class GetJobDetailsRequest
{
	[MessageBodyMember(Name = "GetJobDetailsRequest", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public GetJobDetailsRequestType GetJobDetailsRequest1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetJobDetailsRequest()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetJobDetailsRequest(GetJobDetailsRequestType GetJobDetailsRequest1)
	{
		this.GetJobDetailsRequest1 = GetJobDetailsRequest1;
	}
}
