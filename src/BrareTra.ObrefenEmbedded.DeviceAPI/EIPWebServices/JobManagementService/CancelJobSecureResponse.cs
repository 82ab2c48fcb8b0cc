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
public class CancelJobSecureResponse
{
	[MessageBodyMember(Name = "CancelJobSecureResponse", Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1", Order = 0)]
	public CancelJobSecureResponseType CancelJobSecureResponse1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CancelJobSecureResponse()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CancelJobSecureResponse(CancelJobSecureResponseType CancelJobSecureResponse1)
	{
		this.CancelJobSecureResponse1 = CancelJobSecureResponse1;
	}
}
