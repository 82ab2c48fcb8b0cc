/*
 * Declares building an Mfp poll list from two intervals and age-based cleanup.
 */
using System;
using System.Collections.Generic;
using BrareTra.ObrefenEmbedded;

namespace BrareTra.ObrefenEmbedded.JobMonitoring
{
    public interface IMfpListManager
    {
        List<Mfp> GetMfpPollList(int activePollInterval, int inactivePollInterval);
        void CleanupMfpList(DateTime olderThan);
    }
}
