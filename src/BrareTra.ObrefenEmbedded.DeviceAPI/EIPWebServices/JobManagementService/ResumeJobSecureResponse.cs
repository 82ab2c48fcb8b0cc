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
public class ResumeJobSecureResponse
{
	[MessageBodyMember(Name = "ResumeJobSecureResponse", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public ResumeJobSecureResponseType ResumeJobSecureResponse1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ResumeJobSecureResponse()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ResumeJobSecureResponse(ResumeJobSecureResponseType ResumeJobSecureResponse1)
	{
		this.ResumeJobSecureResponse1 = ResumeJobSecureResponse1;
	}
}
