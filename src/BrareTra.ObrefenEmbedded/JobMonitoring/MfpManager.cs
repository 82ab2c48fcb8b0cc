/*
 * Holds device and session state in static concurrent dictionaries, so every MfpManager instance
 * shares the same data. Devices are keyed by address, and sessions by address plus "__" plus job
 * user name. Store refreshes a device's activity and saves its session. Retrieve finds a session
 * only while its device is listed. All public operations take one lock, so steps spanning both
 * dictionaries stay consistent.
 */
using BrareTra.ObrefenEmbedded.Session;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using NLog;
using System.Linq;

namespace BrareTra.ObrefenEmbedded.JobMonitoring
{    
    public class MfpManager : ISessionStorage, IMfpListManager
    {
        private static ConcurrentDictionary<string, Mfp> mfps;        
        private static ConcurrentDictionary<string, ObrefenEmbeddedSession> sessions;
        /// <summary>
        /// Guards multi-step operations across both dictionaries, since each dictionary alone only
        /// makes its single calls atomic.
        /// </summary>
        private static object syncRoot;
        private static NLog.ILogger logger;

        static MfpManager()
        {
            mfps = new ConcurrentDictionary<string, Mfp>();
            sessions = new ConcurrentDictionary<string, ObrefenEmbeddedSession>();
            syncRoot = new object();
            logger = NLog.LogManager.GetCurrentClassLogger();
        }        

        // returns the mfps that are due to be polled, active ones more often than inactive ones
        public List<Mfp> GetMfpPollList(int activePollInterval, int inactivePollInterval)
        {
            var mfpList = new List<Mfp>();
            lock (syncRoot)
            {
                var now = DateTime.Now;
                foreach (var mfp in mfps.Values)
                {
                    if (mfp.ShouldPoll(activePollInterval, inactivePollInterval))
                    {
                        // Stamping LastPolled inside the lock, with one timestamp per call, means
                        // a concurrent caller already sees the updated value for each device
                        // returned here.
                        mfp.LastPolled = now;
                        mfpList.Add(mfp);
                    }
                }
            }

            return mfpList;                
        }

        public void CleanupMfpList(DateTime olderThan)
        {
            lock (syncRoot)
            {
                // A device is stale when its last activity is at or before the cutoff; ToList
                // fixes the key set before any removal.
                var staleKeys = mfps.Where(m => m.Value.LastActive <= olderThan).Select(m => m.Key).ToList();
                foreach (var key in staleKeys)
                {
                    if (mfps.TryRemove(key, out Mfp removed))
                    {
                        // then remove all of their sessions too - we don't know if there's more than one user_id per mfp or not so we have to check all
                        this.RemoveSessions(removed.IPAddress);
                    }
                }

                if (staleKeys.Count > 0)
                {
                    logger.Debug(string.Format("Removed {0} mfps from the active session cache", staleKeys.Count));
                }
            }
        }

        public ObrefenEmbeddedSession Retrieve(string mfpIPAddress, string userName = null)
        {
            lock (syncRoot)
            {
                // After CleanupMfpList or Clear drops the device, Retrieve yields null even for a
                // user name.
                if (this.GetMfp(mfpIPAddress) == null)
                    return null;

                return this.FindSession(mfpIPAddress, userName);
            }
        }

        public void Store(string mfpIPAddress, ObrefenEmbeddedSession session)
        {
            lock (syncRoot)
            {
                // Every Store refreshes the device's LastActive, even when the session is not kept
                // because it lacks a job user name.
                this.UpdateMfp(mfpIPAddress);

                //and then add the session to the perUser session cache
                this.StoreSession(mfpIPAddress, session);
            }
        }

        public void Clear(string mfpIPAddress)
        {
            lock (syncRoot)
            {
                mfps.TryRemove(mfpIPAddress, out Mfp value);
                this.RemoveSessions(mfpIPAddress);
            }
        }

        private void RemoveSessions(string ipAddress)
        {
            // The "__" separator keeps prefixes distinct: clearing "dev1" matches "dev1__bob" but
            // not "dev12__bob".
            var sessionKeys = sessions.Where(o => o.Key.StartsWith(ipAddress + "__")).Select(o => o.Key).ToList();
            foreach (var sessionKey in sessionKeys)
                sessions.TryRemove(sessionKey, out ObrefenEmbeddedSession session);
        }

        private void UpdateMfp(string ipAddress)
        {
            var mfp = this.GetMfp(ipAddress);
            if (mfp == null)
            {
                mfp = new Mfp { IPAddress = ipAddress };
                mfps[ipAddress] = mfp;
            }

            mfp.LastActive = DateTime.Now;
        }

        // we need the userID, since we can have more than one per copier. If it's null, then skip this.
        private string GetSessionKey(string ipAddress, string userId = null)
        {
            // With a null userId, concatenation yields the address plus "__", which FindSession
            // uses as a prefix.
            return ipAddress + "__" + userId;
        }

        private void StoreSession(string ipAddress, ObrefenEmbeddedSession session)
        {
            // Sessions without a job user name are never cached, so Retrieve cannot return them.
            if (!string.IsNullOrEmpty(session.JobUserName))
            {
                sessions[this.GetSessionKey(ipAddress, session.JobUserName)] = session;
            }
        }

        private ObrefenEmbeddedSession FindSession(string ipAddress, string userName)
        {
            if (!string.IsNullOrEmpty(userName))
                return this.Lookup(this.GetSessionKey(ipAddress, userName));

            var prefix = this.GetSessionKey(ipAddress);
            // Without a user name, the first matching key in dictionary enumeration order wins,
            // and that order is unspecified when several users share a device.
            foreach (var key in sessions.Keys)
            {
                if (key.StartsWith(prefix))
                    return this.Lookup(key);
            }

            return null;
        }

        private Mfp GetMfp(string ipAddress)
        {
            return mfps.TryGetValue(ipAddress, out Mfp mfp) ? mfp : null;
        }

        private ObrefenEmbeddedSession Lookup(string sessionKey)
        {
            return sessions.TryGetValue(sessionKey, out ObrefenEmbeddedSession session) ? session : null;
        }
    }
}
