/*
 * Defines the SOAP message shapes for an access-configuration web service, in two kinds of types.
 * Message contracts (marked IsWrapped=false) decide what goes into the SOAP header and body.
 * XmlSerializer data types carry the actual content, either a single string payload or nothing.
 * Each message contract holds one body member, and the set requests also hold a WS-Security header
 * member of SecurityHeaderType. The data types share one change-notification pattern: property
 * setters store the value and then raise PropertyChanged through a protected helper. Nothing here
 * calls the service. These types are only built, filled and serialized by the messaging layer.
 */
using System;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.ObrefenApp;

namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService
{
	/// <summary>
	/// Request message for setting access configuration info. Because it is unwrapped, the body
	/// member's element sits directly inside the SOAP Body with no operation wrapper element, while
	/// Security is written into the SOAP Header.
	/// </summary>
	[global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public class SetAccessConfigInfoRequest1
	{

		/// <summary>
		/// Emitted as a SOAP header element in the WS-Security secext namespace, so the security
		/// token travels outside the body payload.
		/// </summary>
		[global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
		public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.ObrefenApp.SecurityHeaderType Security;

		/// <summary>
		/// Element name defaults to the field name, SetAccessConfigInfoRequest, in the accessconfig
		/// namespace. Order=0 makes it the first and only body element.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
		public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.SetAccessConfigInfoRequest SetAccessConfigInfoRequest;

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SetAccessConfigInfoRequest1()
		{
		}

		/// <summary>
		/// Stores both parts as given, with no checks. A null header or body is kept as null, and
		/// what the serializer then emits is left to the messaging layer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SetAccessConfigInfoRequest1(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.ObrefenApp.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.SetAccessConfigInfoRequest SetAccessConfigInfoRequest)
		{
			this.Security = Security;
			this.SetAccessConfigInfoRequest = SetAccessConfigInfoRequest;
		}
	}
	/// <summary>
	/// Empty XmlSerializer type with no data members, so it serializes as an empty element in the
	/// accessconfig namespace. It serves as the body of requests that carry no arguments, such as
	/// the two Get requests below.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
	public class VoidRequest : object, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing delegate for the PropertyChanged event. It is hidden from debugger views, and
		/// stays null while no handler is subscribed.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;

		/// <summary>
		/// Nothing in this type calls this helper, since it has no properties. It keeps the same
		/// notification surface as the payload types.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(global::System.String propertyName)
		{
			// The delegate is copied into a local so that the null check and the invocation use
			// the same instance, even if a handler is removed between them.
			global::System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
			if (handler != null)
			{
				handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VoidRequest()
		{
		}

		/// <summary>
		/// Explicit accessors combine handlers into, and remove them from, the private field that
		/// RaisePropertyChanged reads.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			add
			{
				this.propertyChanged += value;
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			remove
			{
				this.propertyChanged -= value;
			}
		}
	}
	/// <summary>
	/// Response content for reading the accounting-method configuration. The whole configuration
	/// arrives as one string element, and this type does no parsing or validation of it.
	/// </summary>
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GetAccountingMethodConfigurationResponseType : object, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Null until a value is set or the XmlSerializer fills it from the response.
		/// </summary>
		private global::System.String accessConfigSchema_AccountingMethodConfigurationPayloadField;

		/// <summary>
		/// Serialized as an element named after the property. Order=0 fixes its position as the
		/// first element of the type's sequence.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public global::System.String AccessConfigSchema_AccountingMethodConfigurationPayload
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.accessConfigSchema_AccountingMethodConfigurationPayloadField;
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The field is assigned before the event is raised, so handlers that read the
				// property see the new value. The event fires on every set, including when the
				// value is unchanged or null.
				this.accessConfigSchema_AccountingMethodConfigurationPayloadField = value;
				this.RaisePropertyChanged("AccessConfigSchema_AccountingMethodConfigurationPayload");
			}
		}

		/// <summary>
		/// Same backing-delegate pattern as in VoidRequest. It is null when nobody listens.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(global::System.String propertyName)
		{
			// A local copy guards against the delegate becoming null between the check and the
			// call.
			global::System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
			if (handler != null)
			{
				handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Parameterless constructor that XmlSerializer uses to create the instance before it
		/// assigns the payload.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetAccountingMethodConfigurationResponseType()
		{
		}

		/// <summary>
		/// Subscribers added here are notified by the payload setter above.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			add
			{
				this.propertyChanged += value;
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			remove
			{
				this.propertyChanged -= value;
			}
		}
	}
	/// <summary>
	/// Request for the accounting-method configuration. Unlike the set requests it declares no
	/// Security header, and its body is only an empty VoidRequest element.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public class GetAccountingMethodConfigurationRequest
	{

		/// <summary>
		/// With no Name override, the element is named VoidRequest after the field.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
		public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.VoidRequest VoidRequest;

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetAccountingMethodConfigurationRequest()
		{
		}

		/// <summary>
		/// Assigns the body member only. Passing null leaves the body member null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetAccountingMethodConfigurationRequest(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.VoidRequest VoidRequest)
		{
			this.VoidRequest = VoidRequest;
		}
	}
	/// <summary>
	/// Response message whose single body element holds the accounting-method payload.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public class GetAccountingMethodConfigurationResponse
	{

		/// <summary>
		/// Name overrides the element name, so the XML element is
		/// GetAccountingMethodConfigurationResponse even though the field name ends in 1. Renaming
		/// the field does not change the wire format, but changing Name does.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetAccountingMethodConfigurationResponse", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
		public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.GetAccountingMethodConfigurationResponseType GetAccountingMethodConfigurationResponse1;

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetAccountingMethodConfigurationResponse()
		{
		}

		/// <summary>
		/// Wraps an already-populated response type. No copy is made and no check is done.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetAccountingMethodConfigurationResponse(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.GetAccountingMethodConfigurationResponseType GetAccountingMethodConfigurationResponse1)
		{
			this.GetAccountingMethodConfigurationResponse1 = GetAccountingMethodConfigurationResponse1;
		}
	}
	/// <summary>
	/// Content sent when setting the accounting-method configuration. Like the response type, it
	/// carries the configuration as a single opaque string.
	/// </summary>
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SetAccountingMethodConfigurationRequestType : object, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Holds the outgoing payload string. It is null until assigned.
		/// </summary>
		private global::System.String accessConfig_AccountingMethodConfigurationPayloadField;

		/// <summary>
		/// Element named after the property, at Order=0. Its name lacks the Schema segment that the
		/// matching Get response property uses, so the two are different XML elements.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public global::System.String AccessConfig_AccountingMethodConfigurationPayload
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return this.accessConfig_AccountingMethodConfigurationPayloadField;
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// Stores the value first and then notifies, so listeners observe the updated
				// payload.
				this.accessConfig_AccountingMethodConfigurationPayloadField = value;
				this.RaisePropertyChanged("AccessConfig_AccountingMethodConfigurationPayload");
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;

		/// <summary>
		/// Same notification helper as the other data types, invoked only from the payload setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(global::System.String propertyName)
		{
			global::System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
			if (handler != null)
			{
				handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Parameterless constructor needed so XmlSerializer can create the instance.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SetAccountingMethodConfigurationRequestType()
		{
		}

		/// <summary>
		/// Accessors update the delegate field read by RaisePropertyChanged.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			add
			{
				this.propertyChanged += value;
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			remove
			{
				this.propertyChanged -= value;
			}
		}
	}
	/// <summary>
	/// Request message for setting the accounting-method configuration. It pairs a WS-Security
	/// header with the payload body element.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public class SetAccountingMethodConfigurationRequest
	{

		/// <summary>
		/// Written into the SOAP Header in the WS-Security secext namespace, separate from the
		/// body.
		/// </summary>
		[global::System.ServiceModel.MessageHeaderAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
		public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.ObrefenApp.SecurityHeaderType Security;

		/// <summary>
		/// Name keeps the body element as SetAccountingMethodConfigurationRequest, independent of
		/// the field name with its trailing 1.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute(Name="SetAccountingMethodConfigurationRequest", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
		public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.SetAccountingMethodConfigurationRequestType SetAccountingMethodConfigurationRequest1;

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SetAccountingMethodConfigurationRequest()
		{
		}

		/// <summary>
		/// Assigns the header and the body as passed. A caller must supply a populated
		/// SecurityHeaderType if the header is to carry credentials.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SetAccountingMethodConfigurationRequest(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.ObrefenApp.SecurityHeaderType Security, BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.SetAccountingMethodConfigurationRequestType SetAccountingMethodConfigurationRequest1)
		{
			this.Security = Security;
			this.SetAccountingMethodConfigurationRequest1 = SetAccountingMethodConfigurationRequest1;
		}
	}
	/// <summary>
	/// Reply to the set request. Its body is a single VoidResponse element, which is the same body
	/// shape as VoidResponse1.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public class SetAccountingMethodConfigurationResponse
	{

		/// <summary>
		/// Element name comes from the field name, VoidResponse, in the accessconfig namespace.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
		public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.VoidResponse VoidResponse;

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SetAccountingMethodConfigurationResponse()
		{
		}

		/// <summary>
		/// Stores the reply body as given.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SetAccountingMethodConfigurationResponse(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.VoidResponse VoidResponse)
		{
			this.VoidResponse = VoidResponse;
		}
	}
	/// <summary>
	/// Separate message contract with exactly the same body member as
	/// SetAccountingMethodConfigurationResponse. The two produce identical XML, and each can be
	/// bound to a different operation.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public class VoidResponse1
	{

		/// <summary>
		/// Unwrapped single body element named VoidResponse.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
		public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.VoidResponse VoidResponse;

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VoidResponse1()
		{
		}

		/// <summary>
		/// Assigns the body member with no checks.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VoidResponse1(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.VoidResponse VoidResponse)
		{
			this.VoidResponse = VoidResponse;
		}
	}
	/// <summary>
	/// Request for the access configuration. Like the accounting-method Get request it has no
	/// Security header, and its body is an empty VoidRequest.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public class GetAccessConfigurationRequest
	{

		/// <summary>
		/// Name="VoidRequest" means the field serializes under the same element name as
		/// GetAccountingMethodConfigurationRequest's body. As a result, both Get requests look
		/// identical on the wire apart from the SOAP action.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute(Name="VoidRequest", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
		public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.VoidRequest GetAccessConfigurationVoidRequest;

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetAccessConfigurationRequest()
		{
		}

		/// <summary>
		/// Keeps the given VoidRequest instance as the body member.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetAccessConfigurationRequest(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.VoidRequest GetAccessConfigurationVoidRequest)
		{
			this.GetAccessConfigurationVoidRequest = GetAccessConfigurationVoidRequest;
		}
	}
	/// <summary>
	/// Response content for reading the access configuration, again a single string payload with no
	/// interpretation here.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/accessconfig/1")]
	public class GetAccessConfigurationResponseType : object, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Null until set or deserialized.
		/// </summary>
		private global::System.String accessConfigSchema_AccessConfigurationPayloadField;

		/// <summary>
		/// Order=0, with the element named after the property.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public global::System.String AccessConfigSchema_AccessConfigurationPayload {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return this.accessConfigSchema_AccessConfigurationPayloadField;
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// Assigns the field and then raises PropertyChanged unconditionally, so setting
				// the same value still notifies.
				this.accessConfigSchema_AccessConfigurationPayloadField = value;
				this.RaisePropertyChanged("AccessConfigSchema_AccessConfigurationPayload");
			}
		}

		/// <summary>
		/// Delegate field behind PropertyChanged. It is null while there are no subscribers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(global::System.String propertyName)
		{
			// A local snapshot keeps the null check and the call consistent when handlers change
			// concurrently.
			global::System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
			if (handler != null)
			{
				handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Parameterless constructor used by XmlSerializer during deserialization.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetAccessConfigurationResponseType()
		{
		}

		/// <summary>
		/// Handlers registered here receive the notification from the payload setter.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			add
			{
				this.propertyChanged += value;
			}
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			remove
			{
				this.propertyChanged -= value;
			}
		}
	}
	/// <summary>
	/// Response message carrying the access-configuration payload as its single unwrapped body
	/// element.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public class GetAccessConfigurationResponse
	{

		/// <summary>
		/// Name fixes the XML element as GetAccessConfigurationResponse, independent of the field's
		/// trailing 1.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetAccessConfigurationResponse", Namespace="http://www.obrefen.com/webservices/office/accessconfig/1", Order=0)]
		public BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.GetAccessConfigurationResponseType GetAccessConfigurationResponse1;

		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetAccessConfigurationResponse()
		{
		}

		/// <summary>
		/// Stores the supplied response type directly as the body member.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetAccessConfigurationResponse(BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.AccessConfigurationService.GetAccessConfigurationResponseType GetAccessConfigurationResponse1)
		{
			this.GetAccessConfigurationResponse1 = GetAccessConfigurationResponse1;
		}
	}
}
