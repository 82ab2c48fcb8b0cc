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
public class GetJobDetailsResponse
{
	[MessageBodyMember(Name = "GetJobDetailsResponse", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public GetJobDetailsResponseType GetJobDetailsResponse1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetJobDetailsResponse()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetJobDetailsResponse(GetJobDetailsResponseType GetJobDetailsResponse1)
	{
		this.GetJobDetailsResponse1 = GetJobDetailsResponse1;
	}
}
