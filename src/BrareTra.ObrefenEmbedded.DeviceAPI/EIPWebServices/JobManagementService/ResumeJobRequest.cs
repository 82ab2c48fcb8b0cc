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
public class ResumeJobRequest
{
	[MessageBodyMember(Name = "ResumeJobRequest", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public JobRequestType ResumeJobRequest1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ResumeJobRequest()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ResumeJobRequest(JobRequestType ResumeJobRequest1)
	{
		this.ResumeJobRequest1 = ResumeJobRequest1;
	}
}
