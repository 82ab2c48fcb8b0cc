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
public class ResumeJobResponse
{
	[MessageBodyMember(Name = "ResumeJobResponse", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public ResumeJobResponseType ResumeJobResponse1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ResumeJobResponse()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ResumeJobResponse(ResumeJobResponseType ResumeJobResponse1)
	{
		this.ResumeJobResponse1 = ResumeJobResponse1;
	}
}
