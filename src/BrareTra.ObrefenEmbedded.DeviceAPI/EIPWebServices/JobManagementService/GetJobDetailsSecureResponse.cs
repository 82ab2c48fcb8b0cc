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
public class GetJobDetailsSecureResponse
{
	[MessageBodyMember(Name = "GetJobDetailsSecureResponse", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public GetJobDetailsSecureResponseType GetJobDetailsSecureResponse1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetJobDetailsSecureResponse()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetJobDetailsSecureResponse(GetJobDetailsSecureResponseType GetJobDetailsSecureResponse1)
	{
		this.GetJobDetailsSecureResponse1 = GetJobDetailsSecureResponse1;
	}
}
