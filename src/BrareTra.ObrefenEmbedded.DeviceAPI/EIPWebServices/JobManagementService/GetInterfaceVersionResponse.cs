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
public class GetInterfaceVersionResponse
{
	[MessageBodyMember(Name = "GetInterfaceVersionResponse", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public GetInterfaceVersionResponseType GetInterfaceVersionResponse1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetInterfaceVersionResponse()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetInterfaceVersionResponse(GetInterfaceVersionResponseType GetInterfaceVersionResponse1)
	{
		this.GetInterfaceVersionResponse1 = GetInterfaceVersionResponse1;
	}
}
