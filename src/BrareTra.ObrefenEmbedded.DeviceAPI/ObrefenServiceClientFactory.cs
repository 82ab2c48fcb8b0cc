using System;
using System.Globalization;
using System.Net;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace BrareTra.ObrefenEmbedded.DeviceAPI
{
    /// <summary>
    /// Builds clients for the device's web services. Every call creates a new client, which the
    /// caller then owns and must close.
    /// </summary>
    internal static class ObrefenServiceClientFactory
    {
        // Paths of the device's services, below http(s)://<device>/
        internal const string JobAccountingPath = "webservices/office/jobaccounting/1";
        /// <summary>
        /// Paths carry no leading slash because BuildServiceUrl supplies it.
        /// </summary>
        internal const string JobManagementPath = "webservices/JobManagement/1";
        internal const string AccessConfigPath = "webservices/office/accessconfig/1";
        internal const string RegistrationPath = "webservices/office/cuiregistration/1";
        internal const string DeviceConfigurationPath = "webservices/office/device_configuration/1";
        internal const string AuthenticationPath = "webservices/office/smart_auth/1";
        internal const string SNMPPath = "webservices/SNMP/1";
        internal const string UIConfigurationPath = "webservices/XConfigUI";

        // Job Accounting Client
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EIPWebServices.JobAccountingClient CreateJobAccountingClient(string hostAddress, bool useSSL = true)
        {
            // This client takes the host and SSL flag directly and sets up its own endpoint,
            // rather than using the bindings built below.
            return new EIPWebServices.JobAccountingClient(hostAddress, useSSL);
        }

        // Job Management Client
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EIPWebServices.JobManagementService.JobManagementPortClient CreateJobManagementClient(string hostAddress, bool useSSL = true)
        {
            return new EIPWebServices.JobManagementService.JobManagementPortClient(CreateSoap11Binding(useSSL), CreateEndpointAddress(JobManagementPath, hostAddress, useSSL));
        }

        // Access Configuration Client
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EIPWebServices.AccessConfigurationService.AccessConfigPortClient CreateAccessConfigClient(string hostAddress, bool useSSL = true)
        {
            return new EIPWebServices.AccessConfigurationService.AccessConfigPortClient(CreateBinding(useSSL), CreateEndpointAddress(AccessConfigPath, hostAddress, useSSL));
        }

        // Registration (CUI) Client
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EIPWebServices.RegistrationService.CUIRegistrationPortClient CreateRegistrationClient(string hostAddress, bool useSSL = true)
        {
            return new EIPWebServices.RegistrationService.CUIRegistrationPortClient(CreateBinding(useSSL), CreateEndpointAddress(RegistrationPath, hostAddress, useSSL));
        }

        // Device Configuration Client
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EIPWebServices.DeviceConfigurationService.DeviceConfigurationPortClient CreateDeviceConfigurationClient(string hostAddress, bool useSSL = true)
        {
            return new EIPWebServices.DeviceConfigurationService.DeviceConfigurationPortClient(CreateBinding(useSSL), CreateEndpointAddress(DeviceConfigurationPath, hostAddress, useSSL));
        }

        // Device Authentication Client
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EIPWebServices.AuthenticationService.SmartAuthenticationDevicePortClient CreateAuthenticationClient(string hostAddress, bool useSSL = true)
        {
            return new EIPWebServices.AuthenticationService.SmartAuthenticationDevicePortClient(CreateBinding(useSSL), CreateEndpointAddress(AuthenticationPath, hostAddress, useSSL));
        }

        // Device SNMP Client
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EIPWebServices.SNMPService.WSSNMPPortClient CreateSNMPClient(string hostAddress, bool useSSL = true)
        {
            return new EIPWebServices.SNMPService.WSSNMPPortClient(CreateSoap11Binding(useSSL), CreateEndpointAddress(SNMPPath, hostAddress, useSSL));
        }

        // UI Configuration Client
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EIPWebServices.UIConfigurationService.XConfigUIwsdl CreateUIConfigurationClient(string hostAddress, string adminName, string adminPassword, bool useSSL = true)
        {
            // This client is configured by full URL and credentials instead of a binding.
            // PreAuthenticate sends the credentials on later requests without waiting for another
            // authentication challenge.
            return new EIPWebServices.UIConfigurationService.XConfigUIwsdl
            {
                Url = BuildServiceUrl(UIConfigurationPath, hostAddress, useSSL),
                Credentials = new NetworkCredential(adminName, adminPassword),
                PreAuthenticate = true
            };
        }

        // Helper Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Binding CreateBinding(bool useSSL)
        {
            // SOAP 1.2, used by the access configuration, registration, device configuration and
            // authentication clients; the message version has to match what each service endpoint
            // expects.
            return CreateHttpBinding(MessageVersion.Soap12, useSSL);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Binding CreateSoap11Binding(bool useSSL)
        {
            // SOAP 1.1, used only by the job management and SNMP clients.
            return CreateHttpBinding(MessageVersion.Soap11, useSSL);
        }

        private static Binding CreateHttpBinding(MessageVersion messageVersion, bool useSSL)
        {
            var encoding = new TextMessageEncodingBindingElement(messageVersion, System.Text.Encoding.UTF8);
            // WCF's default quotas (8192 characters per string, 65536 bytes per message) are
            // lifted so that large device responses are not rejected.
            encoding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            // HttpsTransportBindingElement derives from HttpTransportBindingElement, so either one
            // can be configured through this variable.
            HttpTransportBindingElement transport = useSSL ? new HttpsTransportBindingElement() : new HttpTransportBindingElement();
            transport.MaxReceivedMessageSize = int.MaxValue;
            // In buffered mode MaxBufferSize may not be less than MaxReceivedMessageSize, so both
            // are raised together.
            transport.MaxBufferSize = int.MaxValue;
            return new CustomBinding(encoding, transport);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static EndpointAddress CreateEndpointAddress(string servicePath, string hostAddress, bool useSSL)
        {
            return new EndpointAddress(BuildServiceUrl(servicePath, hostAddress, useSSL));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BuildServiceUrl(string servicePath, string hostAddress, bool useSSL)
        {
            // The host address is a host name or IP address, with a port when the services are not on the scheme's default port.
            return string.Format(CultureInfo.InvariantCulture, "{0}://{1}/{2}", useSSL ? Uri.UriSchemeHttps : Uri.UriSchemeHttp, hostAddress, servicePath);
        }
    }

    /// <summary>
    /// Job accounting block providing information about a computed field
    /// </summary>
    public abstract class AccountingJobBlock
    {
        /// <summary>
        /// Width of the block.
        /// </summary>
        public int WidthMM { get; set; }

        /// <summary>
        /// Height of the block.
        /// </summary>
        public int HeightMM { get; set; }

        /// <summary>
        /// Number of sheets of media produced for this block.
        /// </summary>
        public int SheetsProduced { get; set; }

        /// <summary>
        /// Number of black and white images on the sheet.
        /// </summary>
        public int BWImpressions { get; set; }

        /// <summary>
        /// Number of color images on the sheet.
        /// </summary>
        public int ColorImpressions { get; set; }

        /// <summary>
        /// Block size parsing helper.
        /// </summary>
        /// <param name="parts">Block data parts</param>
        /// <param name="index">Starting index of the size elements</param>
        /// <param name="width">Width output parameter</param>
        /// <param name="height">Height output parameter</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void GetBlockSize(string[] parts, int index, out int width, out int height)
        {
            // Width and height are two consecutive fields starting at index; a missing or
            // unparsable one becomes 0.
            width = GetBlockPart(parts, index, 0);
            height = GetBlockPart(parts, index + 1, 0);
        }

        /// <summary>
        /// Block part parsing helper.
        /// </summary>
        /// <typeparam name="T">Type of the block part</typeparam>
        /// <param name="parts">Block data parts</param>
        /// <param name="index">Index for the block part</param>
        /// <param name="defaultValue">Default value</param>
        /// <returns>Value of the block part or the default value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected T GetBlockPart<T>(string[] parts, int index, T defaultValue)
        {
            // A field past the end of the data, or one that is blank after trimming, yields the
            // default, so short records with missing trailing fields still parse.
            if (index >= parts.Length || parts[index].Trim().Length == 0)
                return defaultValue;
            try
            {
                // Invariant culture keeps parsing the same on every locale. Only bad formats and
                // overflow fall back to the default: "12x" or "99999999999" for an int both give
                // defaultValue, while other conversion errors propagate.
                return (T)Convert.ChangeType(parts[index].Trim(), typeof(T), CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return defaultValue;
            }
            catch (OverflowException)
            {
                return defaultValue;
            }
        }
    }

    /// <summary>
    /// Job accounting image block providing information about an image field
    /// </summary>
    public class AccountingJobImageBlock : AccountingJobBlock
    {
        /// <summary>
        /// Time the device spend scanning the image.
        /// </summary>
        public int ScanTime { get; set; }

        /// <summary>
        /// Size of the image.
        /// </summary>
        public int ImageSizeKB { get; set; }

        /// <summary>
        /// Parse the image block data.
        /// </summary>
        /// <param name="blockData">Raw block data</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Parse(string blockData)
        {
            // width,height,sheets,bw-impressions,color-impressions,scan-time,image-size-kb
            string[] parts = blockData.Split(',');
            // Fields are split on commas, so no field value can itself contain a comma. For
            // example, "210,297,1,2" gives width 210, height 297, sheets 1, BW impressions 2, and
            // 0 for color impressions, scan time and image size.
            int width, height;
            GetBlockSize(parts, 0, out width, out height);
            WidthMM = width;
            HeightMM = height;
            SheetsProduced = GetBlockPart(parts, 2, 0);
            BWImpressions = GetBlockPart(parts, 3, 0);
            ColorImpressions = GetBlockPart(parts, 4, 0);
            ScanTime = GetBlockPart(parts, 5, 0);
            ImageSizeKB = GetBlockPart(parts, 6, 0);
        }
    }

    /// <summary>
    /// Job accounting media block providing information about a computed field
    /// </summary>
    public class AccountingJobMediaBlock : AccountingJobBlock
    {
        /// <summary>
        /// The type of media used for this media block.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// The paper color of the media.
        /// </summary>
        public string PaperColor { get; set; }

        /// <summary>
        /// Number of tiered billing impressions the media is worth for this block.
        /// </summary>
        public int TieredBillingImpressions { get; set; }

        /// <summary>
        /// Parse the media block data.
        /// </summary>
        /// <param name="blockData">Raw block data</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Parse(string blockData)
        {
            // type,paper-color,width,height,sheets,bw-impressions,color-impressions,tiered-billing-impressions
            string[] parts = blockData.Split(',');
            // A blank type or colour becomes null, not an empty string. For example, " Plain
            // ,,210,297" gives Type "Plain", PaperColor null, WidthMM 210, HeightMM 297, and 0 for
            // the remaining counts.
            Type = GetBlockPart<string>(parts, 0, null);
            PaperColor = GetBlockPart<string>(parts, 1, null);
            int width, height;
            GetBlockSize(parts, 2, out width, out height);
            WidthMM = width;
            HeightMM = height;
            SheetsProduced = GetBlockPart(parts, 4, 0);
            BWImpressions = GetBlockPart(parts, 5, 0);
            ColorImpressions = GetBlockPart(parts, 6, 0);
            TieredBillingImpressions = GetBlockPart(parts, 7, 0);
        }
    }
}
