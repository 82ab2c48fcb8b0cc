using System;
using BrareTra.RALNOTEC.Embedded;
using BrareTra.ObrefenEmbedded.Session;

namespace BrareTra.ObrefenEmbedded.EIP_Device
{
    [Serializable]
    public class ObrefenEmbeddedJob : EmbeddedSessionJob
    {
        public ObrefenEmbeddedJob()
        {
        }

        public ObrefenEmbeddedJob(ObrefenEmbeddedSession session, ActivityTypes activityType)
        {
            Initialize(session, activityType);
        }
    }
}
