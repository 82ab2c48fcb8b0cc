using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.JobManagementService;

[GeneratedCode("System.Xml", "4.7.2556.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://xml.namespaces.obrefen.com/enterprise/JobManagement/1")]
public class GetJobDetailsSecureResponseType : INotifyPropertyChanged
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private PropertyChangedEventHandler propertyChanged;

	public event PropertyChangedEventHandler PropertyChanged
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
			propertyChanged += value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
			propertyChanged -= value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void RaisePropertyChanged(string propertyName)
	{
		PropertyChangedEventHandler handler = propertyChanged;
		if (handler != null)
		{
			handler(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GetJobDetailsSecureResponseType()
	{
	}
}
