using System;
using System.Globalization;
using System.ServiceModel;
using BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices.SNMPService;

namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPSNMPConfig
{
    /// <summary>
    /// SNMP queries on a device through its EIP SNMP web service (SNMP v2c).
    /// </summary>
    internal class EIPSNMPQueryEngine : IEIPSNMPQueryEngine
    {
        private const string SNMPVersion = "v2c";
        private const string IntegerType = "INTEGER";
        private const string OctetStringType = "OCTET STRING";
        private const string SysDescrOid = "1.3.6.1.2.1.1.1.0";

        private readonly string _hostAddress;
        private readonly bool _useSSL;
        private readonly string _readCommunity;
        private readonly string _writeCommunity;

        /// <summary>
        /// Creates the query engine of a device.
        /// </summary>
        /// <param name="hostAddress">Address of the device</param>
        /// <param name="useSSL">Whether the device's web services are reached over https</param>
        /// <param name="readCommunity">SNMP community of the queries</param>
        /// <param name="writeCommunity">SNMP community of the changes</param>
        public EIPSNMPQueryEngine(string hostAddress, bool useSSL, string readCommunity, string writeCommunity)
        {
            _hostAddress = hostAddress;
            _useSSL = useSSL;
            _readCommunity = readCommunity;
            _writeCommunity = writeCommunity;
        }

        /// <summary>
        /// Checks that the device answers SNMP queries, by reading its system description.
        /// </summary>
        /// <returns>True when it answers.</returns>
        public bool Connect()
        {
            bool found;
            GetSNMPValue<string>(out found, null, SysDescrOid);
            return found;
        }

        /// <summary>
        /// Reads the value of an OID, converted to the type asked for.
        /// </summary>
        /// <typeparam name="T">Type of the value</typeparam>
        /// <param name="foundValue">Whether the device gave a value of that type</param>
        /// <param name="defaultValue">Value returned when it did not</param>
        /// <param name="oid">OID to read</param>
        /// <returns>The value, or the default value.</returns>
        public T GetSNMPValue<T>(out bool foundValue, T defaultValue, string oid)
        {
            foundValue = false;
            GetResponseType response;
            WSSNMPPortClient client = null;
            try
            {
                client = ObrefenServiceClientFactory.CreateSNMPClient(_hostAddress, _useSSL);
                response = client.Get(new GetRequestType
                {
                    SNMPVersion = SNMPVersion,
                    SNMPv2cData = new SNMPv2cStructure { communityString = _readCommunity },
                    theOID = oid,
                });
            }
            catch (CommunicationException)
            {
                return defaultValue;
            }
            catch (TimeoutException)
            {
                return defaultValue;
            }
            finally
            {
                BaseService.CloseClient(client);
            }

            if (response == null || response.returnValue == null)
                return defaultValue;
            try
            {
                T value = (T)Convert.ChangeType(response.returnValue, typeof(T), CultureInfo.InvariantCulture);
                foundValue = true;
                return value;
            }
            catch (FormatException)
            {
                return defaultValue;
            }
            catch (InvalidCastException)
            {
                return defaultValue;
            }
            catch (OverflowException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Sets an integer OID.
        /// </summary>
        /// <returns>True when the device took the value.</returns>
        public bool SetSNMPValue(string oid, int toSet)
        {
            return SetSNMPValue(oid, IntegerType, toSet.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Sets a string OID.
        /// </summary>
        /// <returns>True when the device took the value.</returns>
        public bool SetSNMPValue(string oid, string toSet)
        {
            return SetSNMPValue(oid, OctetStringType, toSet);
        }

        private bool SetSNMPValue(string oid, string type, string value)
        {
            WSSNMPPortClient client = null;
            try
            {
                client = ObrefenServiceClientFactory.CreateSNMPClient(_hostAddress, _useSSL);
                client.Set(new SetRequestType
                {
                    SNMPVersion = SNMPVersion,
                    SNMPv2cData = new SNMPv2cStructure { communityString = _writeCommunity },
                    theOID = new[] { new OIDItem { OID = oid, Type = type, setValue = value } },
                });
                return true;
            }
            catch (CommunicationException)
            {
                return false;
            }
            catch (TimeoutException)
            {
                return false;
            }
            finally
            {
                BaseService.CloseClient(client);
            }
        }
    }
}
