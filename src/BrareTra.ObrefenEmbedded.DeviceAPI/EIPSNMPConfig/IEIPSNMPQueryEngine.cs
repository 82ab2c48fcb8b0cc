/*
 * Declares an SNMP engine: connecting, reading a typed value by OID, and writing integer or string
 * values.
 */
namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPSNMPConfig
{
    internal interface IEIPSNMPQueryEngine
    {
        bool Connect();
        T GetSNMPValue<T>(out bool foundValue, T defaultValue, string oid);
        bool SetSNMPValue(string oid, int toSet);
        bool SetSNMPValue(string oid, string toSet);
    }
}
