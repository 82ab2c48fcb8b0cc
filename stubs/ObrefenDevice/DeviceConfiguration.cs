// Stand-in for one Obrefen MFP's EIP web services (see DeviceServer.cs): the device configuration service.
using System.Xml.Linq;

namespace ObrefenDevice
{
    public partial class DeviceServer
    {
        private static readonly XNamespace DeviceConfigurationNs = "http://www.obrefen.com/webservices/office/device_configuration/1";

        /// <summary>
        /// The device information document of the data file.
        /// </summary>
        [SoapOperation("GetDeviceInformationRequest")]
        [SoapOperation("GetDeviceInformation")]
        private XElement GetDeviceInformation(SoapRequest request)
        {
            lock (State)
            {
                return new XElement("DeviceInformationResponse",
                    new XElement(DeviceConfigurationNs + "Information", (string)State["deviceInformation"]));
            }
        }
    }
}
