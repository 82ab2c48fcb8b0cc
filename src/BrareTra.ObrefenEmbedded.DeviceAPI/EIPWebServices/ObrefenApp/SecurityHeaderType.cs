namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.ObrefenApp
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
	public class SecurityHeaderType
	{
		private global::System.Xml.XmlElement[] anyField;

		[global::System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
		public global::System.Xml.XmlElement[] Any
		{
			get
			{
				return this.anyField;
			}
			set
			{
				this.anyField = value;
			}
		}
	}
}
