/*
 * Holds a user session on an embedded copier: the device address, card data, job user name,
 * last-update time and a login flag. The class is marked serializable, and the SoapInclude
 * attributes name the copier and job types so SOAP-style XML serialization can handle them.
 * JobFromSession creates jobs bound to this session.
 */
using System;
using System.Xml.Serialization;
using BrareTra.RALNOTEC.Common;
using BrareTra.RALNOTEC.Embedded;
using BrareTra.RALNOTEC.Models;
using BrareTra.ObrefenEmbedded.EIP_Device;

namespace BrareTra.ObrefenEmbedded.Session
{
    [Serializable]
    [SoapInclude(typeof(ObrefenEmbeddedCopier))]
    [SoapInclude(typeof(ObrefenEmbeddedJob))]
    public class ObrefenEmbeddedSession : EmbeddedSession
    {
        protected override PACopierType CopierType => PACopierType.ObrefenEmbedded;
        public string MfpAddress { get => _mfpAddress; set => _mfpAddress = value; }
        public string CardData { get => _cardData; set => _cardData = value; }
        public string JobUserName { get => _jobUserName; set => _jobUserName = value; }
        public DateTime LastUpdated { get => _lastUpdated; set => _lastUpdated = value; }
        public bool IsLoggedInToMFP { get => _isLoggedInToMFP; set => _isLoggedInToMFP = value; }
        private string _mfpAddress;
        private string _cardData;
        private string _jobUserName;
        /// <summary>
        /// Starts as the local time at construction and changes only through the LastUpdated
        /// setter.
        /// </summary>
        private DateTime _lastUpdated = DateTime.Now;

        private bool _isLoggedInToMFP = false;

        public int UserId { get; }

        /// <summary>
        /// Each call returns a new job that holds a reference to this session and to the requested
        /// activity type.
        /// </summary>
        public override EmbeddedSessionJob JobFromSession(ActivityTypes activityType) => new ObrefenEmbeddedJob(this, activityType);
    }
}
