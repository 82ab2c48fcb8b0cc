using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.ObrefenApp;

namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	internal class AccessConfigPortClient : ClientBase<AccessConfigPort>, AccessConfigPort
	{
		public AccessConfigPortClient()
		{
		}

		public AccessConfigPortClient(string endpointConfigurationName)
		{
		}

		public AccessConfigPortClient(string endpointConfigurationName, string remoteAddress)
		{
		}

		public AccessConfigPortClient(string endpointConfigurationName, EndpointAddress remoteAddress)
		{
		}

		public AccessConfigPortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InterfaceVersionResponse AccessConfigurationService.AccessConfigPort.GetInterfaceVersion(GetInterfaceVersionRequest1 request)
		{
			return null;
		}

		public InterfaceVersion GetInterfaceVersion(GetInterfaceVersionRequest GetInterfaceVersionRequest)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InterfaceVersionResponse> AccessConfigurationService.AccessConfigPort.GetInterfaceVersionAsync(GetInterfaceVersionRequest1 request)
		{
			return null;
		}

		public Task<InterfaceVersionResponse> GetInterfaceVersionAsync(GetInterfaceVersionRequest GetInterfaceVersionRequest)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetAccessConfigInfoResponse AccessConfigurationService.AccessConfigPort.GetAccessConfigInfo(GetAccessConfigInfoRequest1 request)
		{
			return null;
		}

		public GetAccessConfigInfoResponseElement[] GetAccessConfigInfo(GetAccessConfigInfoRequest GetAccessConfigInfoRequest)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<GetAccessConfigInfoResponse> AccessConfigurationService.AccessConfigPort.GetAccessConfigInfoAsync(GetAccessConfigInfoRequest1 request)
		{
			return null;
		}

		public Task<GetAccessConfigInfoResponse> GetAccessConfigInfoAsync(GetAccessConfigInfoRequest GetAccessConfigInfoRequest)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		VoidResponse1 AccessConfigurationService.AccessConfigPort.SetAccessConfigInfo(SetAccessConfigInfoRequest1 request)
		{
			return null;
		}

		public VoidResponse SetAccessConfigInfo(SecurityHeaderType Security, SetAccessConfigInfoRequest SetAccessConfigInfoRequest)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<VoidResponse1> AccessConfigurationService.AccessConfigPort.SetAccessConfigInfoAsync(SetAccessConfigInfoRequest1 request)
		{
			return null;
		}

		public Task<VoidResponse1> SetAccessConfigInfoAsync(SecurityHeaderType Security, SetAccessConfigInfoRequest SetAccessConfigInfoRequest)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetAccountingMethodConfigurationResponse AccessConfigurationService.AccessConfigPort.GetAccountingMethodConfiguration(GetAccountingMethodConfigurationRequest request)
		{
			return null;
		}

		public GetAccountingMethodConfigurationResponseType GetAccountingMethodConfiguration(VoidRequest VoidRequest)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<GetAccountingMethodConfigurationResponse> AccessConfigurationService.AccessConfigPort.GetAccountingMethodConfigurationAsync(GetAccountingMethodConfigurationRequest request)
		{
			return null;
		}

		public Task<GetAccountingMethodConfigurationResponse> GetAccountingMethodConfigurationAsync(VoidRequest VoidRequest)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SetAccountingMethodConfigurationResponse AccessConfigurationService.AccessConfigPort.SetAccountingMethodConfiguration(SetAccountingMethodConfigurationRequest request)
		{
			return null;
		}

		public VoidResponse SetAccountingMethodConfiguration(SecurityHeaderType Security, SetAccountingMethodConfigurationRequestType SetAccountingMethodConfigurationRequest1)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<SetAccountingMethodConfigurationResponse> AccessConfigurationService.AccessConfigPort.SetAccountingMethodConfigurationAsync(SetAccountingMethodConfigurationRequest request)
		{
			return null;
		}

		public Task<SetAccountingMethodConfigurationResponse> SetAccountingMethodConfigurationAsync(SecurityHeaderType Security, SetAccountingMethodConfigurationRequestType SetAccountingMethodConfigurationRequest1)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetAccessConfigurationResponse AccessConfigurationService.AccessConfigPort.GetAccessConfiguration(GetAccessConfigurationRequest request)
		{
			return null;
		}

		public GetAccessConfigurationResponseType GetAccessConfiguration(VoidRequest GetAccessConfigurationVoidRequest)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<GetAccessConfigurationResponse> AccessConfigurationService.AccessConfigPort.GetAccessConfigurationAsync(GetAccessConfigurationRequest request)
		{
			return null;
		}

		public Task<GetAccessConfigurationResponse> GetAccessConfigurationAsync(VoidRequest GetAccessConfigurationVoidRequest)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SetAccessConfigurationResponse AccessConfigurationService.AccessConfigPort.SetAccessConfiguration(SetAccessConfigurationRequest request)
		{
			return null;
		}

		public VoidResponse SetAccessConfiguration(SecurityHeaderType Security, SetAccessConfigurationRequestType SetAccessConfigurationRequest1)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<SetAccessConfigurationResponse> AccessConfigurationService.AccessConfigPort.SetAccessConfigurationAsync(SetAccessConfigurationRequest request)
		{
			return null;
		}

		public Task<SetAccessConfigurationResponse> SetAccessConfigurationAsync(SecurityHeaderType Security, SetAccessConfigurationRequestType SetAccessConfigurationRequest1)
		{
			return null;
		}
	}
}
