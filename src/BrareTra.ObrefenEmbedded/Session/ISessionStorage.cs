/*
 * Declares a SOAP service contract, serialized as RPC-style encoded XML, that stores, retrieves
 * and clears an ObrefenEmbeddedSession keyed by the mfpIPAddress string.
 */
using System.ServiceModel;
using BrareTra.ObrefenEmbedded.Session;

namespace BrareTra.ObrefenEmbedded.Session
{
    /// <summary>
    /// Session storage interface.  
    /// </summary>

    [ServiceContract(Namespace = @"http://ium.xeroxembedded.hostservice")]
    [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
    public interface ISessionStorage
    {
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
        [OperationContract]
        void Store(string mfpIPAddress, ObrefenEmbeddedSession session);

        /// <summary>
        /// The null default for userName is a C# compile-time value only; WCF does not carry it
        /// into the service contract.
        /// </summary>
        [OperationContract]
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
        ObrefenEmbeddedSession Retrieve(string mfpIPAddress, string userName = null);

        [OperationContract]
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
        void Clear(string mfpIPAddress);
    }
}
