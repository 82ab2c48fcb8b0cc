/*
 * Keeps per-device polling state for one multifunction printer: its address, the session of the
 * user now on it, a busy flag, and when it was last polled and last active. ShouldPoll uses the
 * two timestamps to decide whether the device is due for another poll.
 */
using System;
using NLog;
using BrareTra.RALNOTEC.Common;
using BrareTra.RALNOTEC.Embedded;
using BrareTra.RALNOTEC.Models;
using BrareTra.ObrefenEmbedded.Session;

namespace BrareTra.ObrefenEmbedded.JobMonitoring
{
    public class Mfp
    {
        private string _ipAddress;
        private ObrefenEmbeddedSession _activeUserSession;
        private bool _busyProcessingJobs;
        private DateTime _lastChecked;
        private DateTime _lastSeen;
        private static ILogger logger = LogManager.GetCurrentClassLogger();

        public string IPAddress { get => _ipAddress; set => _ipAddress = value; }
        public ObrefenEmbeddedSession ActiveUserSession { get => _activeUserSession; set => _activeUserSession = value; }
        public bool ProcessingJobs { get => _busyProcessingJobs; set => _busyProcessingJobs = value; }
        public DateTime LastPolled { get => _lastChecked; set => _lastChecked = value; }
        public DateTime LastActive { get => _lastSeen; set => _lastSeen = value; }

        public bool ShouldPoll(int activePollInterval, int inactivePollInterval)
        {
            var now = DateTime.Now;
            // The inactive interval also serves as the activity threshold. For example, with
            // active 5 and inactive 60, activity 30 s ago gives 30 < 60, so the interval is 5 and
            // a poll 6 s ago returns true. Unset timestamps are DateTime.MinValue, so the gaps are
            // huge: the inactive interval is chosen and the method returns true.
            var interval = (now - LastActive).TotalSeconds < inactivePollInterval ? activePollInterval : inactivePollInterval;
            return (now - LastPolled).TotalSeconds >= interval;
        }
    }
}
