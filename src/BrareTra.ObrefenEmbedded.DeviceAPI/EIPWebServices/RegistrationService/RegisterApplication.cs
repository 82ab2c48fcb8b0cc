namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
	public class ChecksumResponse : System.ComponentModel.INotifyPropertyChanged
	{
		private int checksumField;
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public int Checksum {
			get { return this.checksumField; }
			set { this.checksumField = value; this.RaisePropertyChanged("Checksum"); }
			}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			 add { this.PropertyChangedEvent += value; } remove { this.PropertyChangedEvent -= value; } }

		protected void RaisePropertyChanged(string propertyName)		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Serializable()]

	public class RegistrationProvides : System.ComponentModel.INotifyPropertyChanged
	{
		private ApplicationType typeField;
		private bool mustProvideField;
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public ApplicationType Type {
			get { return this.typeField; }
			set { this.typeField = value; this.RaisePropertyChanged("Type"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public bool MustProvide {
			get { return this.mustProvideField; }
			set { this.mustProvideField = value; this.RaisePropertyChanged("MustProvide"); }
			}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			 add { this.PropertyChangedEvent += value; } remove { this.PropertyChangedEvent -= value; } }

		protected void RaisePropertyChanged(string propertyName)		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Serializable()]

	public class Registration : System.ComponentModel.INotifyPropertyChanged
	{
		private string nameField;
		private string descriptionField;
		private string vendorNameField;
		private bool isNativeField;
		private bool isNativeFieldSpecified;
		private string smallIconUrlField;
		private string largeIconUrlField;
		private string toolsIconUrlField;
		private string urlField;
		private string descriptionUrlField;
		private bool isDisabledField;
		private bool isDisabledFieldSpecified;
		private RegistrationProvides[] providesField;
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string Name {
			get { return this.nameField; }
			set { this.nameField = value; this.RaisePropertyChanged("Name"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string Description {
			get { return this.descriptionField; }
			set { this.descriptionField = value; this.RaisePropertyChanged("Description"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public string VendorName {
			get { return this.vendorNameField; }
			set { this.vendorNameField = value; this.RaisePropertyChanged("VendorName"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public bool IsNative {
			get { return this.isNativeField; }
			set { this.isNativeField = value; this.RaisePropertyChanged("IsNative"); }
			}
		[System.Xml.Serialization.XmlIgnore()]
		public bool IsNativeSpecified {
			get { return this.isNativeFieldSpecified; }
			set { this.isNativeFieldSpecified = value; this.RaisePropertyChanged("IsNativeSpecified"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public string SmallIconUrl {
			get { return this.smallIconUrlField; }
			set { this.smallIconUrlField = value; this.RaisePropertyChanged("SmallIconUrl"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public string LargeIconUrl {
			get { return this.largeIconUrlField; }
			set { this.largeIconUrlField = value; this.RaisePropertyChanged("LargeIconUrl"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public string ToolsIconUrl {
			get { return this.toolsIconUrlField; }
			set { this.toolsIconUrlField = value; this.RaisePropertyChanged("ToolsIconUrl"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public string Url {
			get { return this.urlField; }
			set { this.urlField = value; this.RaisePropertyChanged("Url"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public string DescriptionUrl {
			get { return this.descriptionUrlField; }
			set { this.descriptionUrlField = value; this.RaisePropertyChanged("DescriptionUrl"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public bool IsDisabled {
			get { return this.isDisabledField; }
			set { this.isDisabledField = value; this.RaisePropertyChanged("IsDisabled"); }
			}
		[System.Xml.Serialization.XmlIgnore()]
		public bool IsDisabledSpecified {
			get { return this.isDisabledFieldSpecified; }
			set { this.isDisabledFieldSpecified = value; this.RaisePropertyChanged("IsDisabledSpecified"); }
			}

		[System.Xml.Serialization.XmlElementAttribute("Provides", Order=10)]
		public RegistrationProvides[] Provides {
			get { return this.providesField; }
			set { this.providesField = value; this.RaisePropertyChanged("Provides"); }
			}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			 add { this.PropertyChangedEvent += value; } remove { this.PropertyChangedEvent -= value; } }

		protected void RaisePropertyChanged(string propertyName)		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Serializable()]

	public class PutRegistrationRequest : System.ComponentModel.INotifyPropertyChanged
	{
		private Registration entryField;
		private string browserTypeField;
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public Registration entry {
			get { return this.entryField; }
			set { this.entryField = value; this.RaisePropertyChanged("entry"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string BrowserType {
			get { return this.browserTypeField; }
			set { this.browserTypeField = value; this.RaisePropertyChanged("BrowserType"); }
			}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			 add { this.PropertyChangedEvent += value; } remove { this.PropertyChangedEvent -= value; } }

		protected void RaisePropertyChanged(string propertyName)		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
	}
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Serializable()]

	public class InterfaceVersion : System.ComponentModel.INotifyPropertyChanged
	{
		private short majorVersionField;
		private short minorVersionField;
		private short revisionField;
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public short MajorVersion {
			get { return this.majorVersionField; }
			set { this.majorVersionField = value; this.RaisePropertyChanged("MajorVersion"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public short MinorVersion {
			get { return this.minorVersionField; }
			set { this.minorVersionField = value; this.RaisePropertyChanged("MinorVersion"); }
			}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public short Revision {
			get { return this.revisionField; }
			set { this.revisionField = value; this.RaisePropertyChanged("Revision"); }
			}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			 add { this.PropertyChangedEvent += value; } remove { this.PropertyChangedEvent -= value; } }

		protected void RaisePropertyChanged(string propertyName)		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Serializable()]

	public class GetInterfaceVersionRequest : System.ComponentModel.INotifyPropertyChanged
	{
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			 add { this.PropertyChangedEvent += value; } remove { this.PropertyChangedEvent -= value; } }

		protected void RaisePropertyChanged(string propertyName)		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Serializable()]

	public class RegistrationExistsException : System.ComponentModel.INotifyPropertyChanged
	{
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			 add { this.PropertyChangedEvent += value; } remove { this.PropertyChangedEvent -= value; } }

		protected void RaisePropertyChanged(string propertyName)		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
	}
 }
