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
			: base(endpointConfigurationName)
		{
		}

		public AccessConfigPortClient(string endpointConfigurationName, string remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public AccessConfigPortClient(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public AccessConfigPortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InterfaceVersionResponse AccessConfigurationService.AccessConfigPort.GetInterfaceVersion(GetInterfaceVersionRequest1 request)
		{
			return base.Channel.GetInterfaceVersion(request);
		}

		public InterfaceVersion GetInterfaceVersion(GetInterfaceVersionRequest GetInterfaceVersionRequest)
		{
			GetInterfaceVersionRequest1 inValue = new GetInterfaceVersionRequest1();
			inValue.GetInterfaceVersionRequest = GetInterfaceVersionRequest;
			InterfaceVersionResponse retVal = ((AccessConfigPort)(this)).GetInterfaceVersion(inValue);
			return retVal.InterfaceVersionResponse1;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<InterfaceVersionResponse> AccessConfigurationService.AccessConfigPort.GetInterfaceVersionAsync(GetInterfaceVersionRequest1 request)
		{
			return base.Channel.GetInterfaceVersionAsync(request);
		}

		public Task<InterfaceVersionResponse> GetInterfaceVersionAsync(GetInterfaceVersionRequest GetInterfaceVersionRequest)
		{
			GetInterfaceVersionRequest1 inValue = new GetInterfaceVersionRequest1();
			inValue.GetInterfaceVersionRequest = GetInterfaceVersionRequest;
			return ((AccessConfigPort)(this)).GetInterfaceVersionAsync(inValue);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetAccessConfigInfoResponse AccessConfigurationService.AccessConfigPort.GetAccessConfigInfo(GetAccessConfigInfoRequest1 request)
		{
			return base.Channel.GetAccessConfigInfo(request);
		}

		public GetAccessConfigInfoResponseElement[] GetAccessConfigInfo(GetAccessConfigInfoRequest GetAccessConfigInfoRequest)
		{
			GetAccessConfigInfoRequest1 inValue = new GetAccessConfigInfoRequest1();
			inValue.GetAccessConfigInfoRequest = GetAccessConfigInfoRequest;
			GetAccessConfigInfoResponse retVal = ((AccessConfigPort)(this)).GetAccessConfigInfo(inValue);
			return retVal.GetAccessConfigInfoResponse1;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<GetAccessConfigInfoResponse> AccessConfigurationService.AccessConfigPort.GetAccessConfigInfoAsync(GetAccessConfigInfoRequest1 request)
		{
			return base.Channel.GetAccessConfigInfoAsync(request);
		}

		public Task<GetAccessConfigInfoResponse> GetAccessConfigInfoAsync(GetAccessConfigInfoRequest GetAccessConfigInfoRequest)
		{
			GetAccessConfigInfoRequest1 inValue = new GetAccessConfigInfoRequest1();
			inValue.GetAccessConfigInfoRequest = GetAccessConfigInfoRequest;
			return ((AccessConfigPort)(this)).GetAccessConfigInfoAsync(inValue);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		VoidResponse1 AccessConfigurationService.AccessConfigPort.SetAccessConfigInfo(SetAccessConfigInfoRequest1 request)
		{
			return base.Channel.SetAccessConfigInfo(request);
		}

		public VoidResponse SetAccessConfigInfo(SecurityHeaderType Security, SetAccessConfigInfoRequest SetAccessConfigInfoRequest)
		{
			SetAccessConfigInfoRequest1 inValue = new SetAccessConfigInfoRequest1();
			inValue.Security = Security;
			inValue.SetAccessConfigInfoRequest = SetAccessConfigInfoRequest;
			VoidResponse1 retVal = ((AccessConfigPort)(this)).SetAccessConfigInfo(inValue);
			return retVal.VoidResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<VoidResponse1> AccessConfigurationService.AccessConfigPort.SetAccessConfigInfoAsync(SetAccessConfigInfoRequest1 request)
		{
			return base.Channel.SetAccessConfigInfoAsync(request);
		}

		public Task<VoidResponse1> SetAccessConfigInfoAsync(SecurityHeaderType Security, SetAccessConfigInfoRequest SetAccessConfigInfoRequest)
		{
			SetAccessConfigInfoRequest1 inValue = new SetAccessConfigInfoRequest1();
			inValue.Security = Security;
			inValue.SetAccessConfigInfoRequest = SetAccessConfigInfoRequest;
			return ((AccessConfigPort)(this)).SetAccessConfigInfoAsync(inValue);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetAccountingMethodConfigurationResponse AccessConfigurationService.AccessConfigPort.GetAccountingMethodConfiguration(GetAccountingMethodConfigurationRequest request)
		{
			return base.Channel.GetAccountingMethodConfiguration(request);
		}

		public GetAccountingMethodConfigurationResponseType GetAccountingMethodConfiguration(VoidRequest VoidRequest)
		{
			GetAccountingMethodConfigurationRequest inValue = new GetAccountingMethodConfigurationRequest();
			inValue.VoidRequest = VoidRequest;
			GetAccountingMethodConfigurationResponse retVal = ((AccessConfigPort)(this)).GetAccountingMethodConfiguration(inValue);
			return retVal.GetAccountingMethodConfigurationResponse1;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<GetAccountingMethodConfigurationResponse> AccessConfigurationService.AccessConfigPort.GetAccountingMethodConfigurationAsync(GetAccountingMethodConfigurationRequest request)
		{
			return base.Channel.GetAccountingMethodConfigurationAsync(request);
		}

		public Task<GetAccountingMethodConfigurationResponse> GetAccountingMethodConfigurationAsync(VoidRequest VoidRequest)
		{
			GetAccountingMethodConfigurationRequest inValue = new GetAccountingMethodConfigurationRequest();
			inValue.VoidRequest = VoidRequest;
			return ((AccessConfigPort)(this)).GetAccountingMethodConfigurationAsync(inValue);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SetAccountingMethodConfigurationResponse AccessConfigurationService.AccessConfigPort.SetAccountingMethodConfiguration(SetAccountingMethodConfigurationRequest request)
		{
			return base.Channel.SetAccountingMethodConfiguration(request);
		}

		public VoidResponse SetAccountingMethodConfiguration(SecurityHeaderType Security, SetAccountingMethodConfigurationRequestType SetAccountingMethodConfigurationRequest1)
		{
			SetAccountingMethodConfigurationRequest inValue = new SetAccountingMethodConfigurationRequest();
			inValue.Security = Security;
			inValue.SetAccountingMethodConfigurationRequest1 = SetAccountingMethodConfigurationRequest1;
			SetAccountingMethodConfigurationResponse retVal = ((AccessConfigPort)(this)).SetAccountingMethodConfiguration(inValue);
			return retVal.VoidResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<SetAccountingMethodConfigurationResponse> AccessConfigurationService.AccessConfigPort.SetAccountingMethodConfigurationAsync(SetAccountingMethodConfigurationRequest request)
		{
			return base.Channel.SetAccountingMethodConfigurationAsync(request);
		}

		public Task<SetAccountingMethodConfigurationResponse> SetAccountingMethodConfigurationAsync(SecurityHeaderType Security, SetAccountingMethodConfigurationRequestType SetAccountingMethodConfigurationRequest1)
		{
			SetAccountingMethodConfigurationRequest inValue = new SetAccountingMethodConfigurationRequest();
			inValue.Security = Security;
			inValue.SetAccountingMethodConfigurationRequest1 = SetAccountingMethodConfigurationRequest1;
			return ((AccessConfigPort)(this)).SetAccountingMethodConfigurationAsync(inValue);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetAccessConfigurationResponse AccessConfigurationService.AccessConfigPort.GetAccessConfiguration(GetAccessConfigurationRequest request)
		{
			return base.Channel.GetAccessConfiguration(request);
		}

		public GetAccessConfigurationResponseType GetAccessConfiguration(VoidRequest GetAccessConfigurationVoidRequest)
		{
			GetAccessConfigurationRequest inValue = new GetAccessConfigurationRequest();
			inValue.GetAccessConfigurationVoidRequest = GetAccessConfigurationVoidRequest;
			GetAccessConfigurationResponse retVal = ((AccessConfigPort)(this)).GetAccessConfiguration(inValue);
			return retVal.GetAccessConfigurationResponse1;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<GetAccessConfigurationResponse> AccessConfigurationService.AccessConfigPort.GetAccessConfigurationAsync(GetAccessConfigurationRequest request)
		{
			return base.Channel.GetAccessConfigurationAsync(request);
		}

		public Task<GetAccessConfigurationResponse> GetAccessConfigurationAsync(VoidRequest GetAccessConfigurationVoidRequest)
		{
			GetAccessConfigurationRequest inValue = new GetAccessConfigurationRequest();
			inValue.GetAccessConfigurationVoidRequest = GetAccessConfigurationVoidRequest;
			return ((AccessConfigPort)(this)).GetAccessConfigurationAsync(inValue);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SetAccessConfigurationResponse AccessConfigurationService.AccessConfigPort.SetAccessConfiguration(SetAccessConfigurationRequest request)
		{
			return base.Channel.SetAccessConfiguration(request);
		}

		public VoidResponse SetAccessConfiguration(SecurityHeaderType Security, SetAccessConfigurationRequestType SetAccessConfigurationRequest1)
		{
			SetAccessConfigurationRequest inValue = new SetAccessConfigurationRequest();
			inValue.Security = Security;
			inValue.SetAccessConfigurationRequest1 = SetAccessConfigurationRequest1;
			SetAccessConfigurationResponse retVal = ((AccessConfigPort)(this)).SetAccessConfiguration(inValue);
			return retVal.VoidResponse;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task<SetAccessConfigurationResponse> AccessConfigurationService.AccessConfigPort.SetAccessConfigurationAsync(SetAccessConfigurationRequest request)
		{
			return base.Channel.SetAccessConfigurationAsync(request);
		}

		public Task<SetAccessConfigurationResponse> SetAccessConfigurationAsync(SecurityHeaderType Security, SetAccessConfigurationRequestType SetAccessConfigurationRequest1)
		{
			SetAccessConfigurationRequest inValue = new SetAccessConfigurationRequest();
			inValue.Security = Security;
			inValue.SetAccessConfigurationRequest1 = SetAccessConfigurationRequest1;
			return ((AccessConfigPort)(this)).SetAccessConfigurationAsync(inValue);
		}
	}
}
