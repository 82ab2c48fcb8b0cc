namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.RegistrationService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.obrefen.com/webservices/office/cuiregistration/1")]
    public enum ApplicationType {
        
        /// <remarks/>
        xeSERVICE,
        
        /// <remarks/>
        xeACCOUNTING,
        
        /// <remarks/>
        xeAUTHORIZATION,
        
        /// <remarks/>
        xeAUTHENTICATION,
    }
}
