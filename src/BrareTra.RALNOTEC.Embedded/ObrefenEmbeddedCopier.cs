/*
 * Fixes both overridden EmbeddedCopier flags, AutoSerialNumber and CanRemoteRegister, to true for
 * the Obrefen copier type.
 */
namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// SoapInclude lets SOAP-encoded XML serialization recognize ObrefenEmbeddedConfiguration.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.SoapInclude(typeof(ObrefenEmbeddedConfiguration))]
    public class ObrefenEmbeddedCopier : EmbeddedCopier
    {
        public override bool AutoSerialNumber
        {
            get
            {
                return true;
            }
        }
        
        public override bool CanRemoteRegister
        {
            get
            {
                return true;
            }
        }
    }
}
