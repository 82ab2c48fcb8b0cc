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
public class GetInterfaceVersionRequest
{
	[MessageBodyMember(Name = "GetInterfaceVersionRequest", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public GetInterfaceVersionRequestType GetInterfaceVersionRequest1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetInterfaceVersionRequest()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetInterfaceVersionRequest(GetInterfaceVersionRequestType GetInterfaceVersionRequest1)
	{
		this.GetInterfaceVersionRequest1 = GetInterfaceVersionRequest1;
	}
}
