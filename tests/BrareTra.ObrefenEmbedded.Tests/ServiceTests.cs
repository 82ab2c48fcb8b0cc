using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using BrareTra.ObrefenEmbedded.Common;
using BrareTra.ObrefenEmbedded.JobMonitoring;
using BrareTra.ObrefenEmbedded.JobService;
using BrareTra.ObrefenEmbedded.Session;
using BrareTra.RALNOTEC.ClientServices;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    // one class: the service, its monitor and the storage share MfpManager's static lists, so these tests run one after another
    public class ServiceTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;

        [Fact]
        public void ServiceStartOpensTheHostAndMonitorsTheStoredMfpsUntilStopped()
        {
            var service = new ObrefenJobService();
            typeof(ObrefenJobService).GetMethod("OnStart", Private).Invoke(service, new object[] { new string[0] });
            Assert.True(WaitUntil(() => Field(service, "mfpJobMonitor") != null && !(bool)Field(service, "_initializing")));
            var host = (ServiceHost)Field(service, "serviceHost");
            Assert.Equal(CommunicationState.Opened, host.State);
            Assert.False(EmbeddedConfig.Instance.SSLServices);   // App.config's value, not the default
            Assert.IsType<CopierWebApiService>(Field(Field(service, "mfpJobMonitor"), "copierService"));

            // an MFP whose session is gone (none stored for a user) is dropped by the monitor's next poll
            new MfpManager().Store("127.0.1.1", new ObrefenEmbeddedSession());
            var mfps = (ConcurrentDictionary<string, Mfp>)typeof(MfpManager).GetField("mfps", Private).GetValue(null);
            Assert.True(mfps.ContainsKey("127.0.1.1"));
            Assert.True(WaitUntil(() => !mfps.ContainsKey("127.0.1.1")));

            typeof(ObrefenJobService).GetMethod("OnStop", Private).Invoke(service, null);
            Assert.Equal(CommunicationState.Closed, host.State);
        }

        private static object Field(object owner, string name) => owner.GetType().GetField(name, Private).GetValue(owner);

        private static bool WaitUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > 20) return false;
                Thread.Sleep(50);
            }
            return true;
        }
    }
}
