using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using BrareTra.ObrefenEmbedded.Common;
using BrareTra.ObrefenEmbedded.EIP_Device;
using BrareTra.ObrefenEmbedded.JobMonitoring;
using BrareTra.ObrefenEmbedded.JobService;
using BrareTra.ObrefenEmbedded.Session;
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Embedded;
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

            // a certificate with errors is taken only from an MFP with a stored session, not from the server
            new MfpManager().Store("127.0.1.2", Session("kim"));
            var check = ServicePointManager.ServerCertificateValidationCallback;
            Assert.True(check(WebRequest.Create("https://127.0.1.2/"), null, null, SslPolicyErrors.RemoteCertificateChainErrors));
            Assert.False(check(WebRequest.Create(EmbeddedConfig.Instance.ClientServicesAddress), null, null, SslPolicyErrors.RemoteCertificateChainErrors));

            // an MFP whose session is gone (none stored for a user) is dropped by the monitor's next poll
            new MfpManager().Store("127.0.1.1", new ObrefenEmbeddedSession());
            var mfps = (ConcurrentDictionary<string, Mfp>)typeof(MfpManager).GetField("mfps", Private).GetValue(null);
            Assert.True(mfps.ContainsKey("127.0.1.1"));
            Assert.True(WaitUntil(() => !mfps.ContainsKey("127.0.1.1")));

            typeof(ObrefenJobService).GetMethod("OnStop", Private).Invoke(service, null);
            Assert.Equal(CommunicationState.Closed, host.State);
        }

        [Fact]
        public void SessionsCrossThePipeAndAreStoredPerMfpAndUserUntilTheMfpIsCleared()
        {
            var storage = new MfpManager();   // the service class of the command-and-control host
            var sent = Session("alice");
            storage.Store("127.0.2.1", (ObrefenEmbeddedSession)AcrossThePipe("Store", ("mfpIPAddress", "127.0.2.1"), ("session", sent))[1]);
            storage.Store("127.0.2.1", Session("bob"));
            storage.Store("127.0.2.2", Session("carol"));

            var alice = (ObrefenEmbeddedSession)AcrossThePipe("RetrieveResponse", ("RetrieveResult", storage.Retrieve("127.0.2.1", "alice")))[0];
            Assert.Equal("alice", alice.CurrentUser.UserName);
            Assert.Equal("Project", alice.AllFields[0].Name);
            Assert.IsType<ObrefenEmbeddedConfiguration>(alice.Copier.Configuration);
            Assert.IsType<EmbeddedPromptCustomField>(alice.CopyJobPrompts[0]);
            Assert.IsType<ObrefenEmbeddedJob>(alice.Job);
            Assert.Equal("bob", storage.Retrieve("127.0.2.1", "bob").JobUserName);
            Assert.Equal("carol", storage.Retrieve("127.0.2.2").JobUserName);

            storage.Clear("127.0.2.1");
            Assert.Null(storage.Retrieve("127.0.2.1"));
            Assert.NotNull(storage.Retrieve("127.0.2.2"));
            storage.Store("127.0.2.1", Session("dave"));   // the MFP comes back without the cleared sessions
            Assert.Null(storage.Retrieve("127.0.2.1", "alice"));
        }

        [Fact]
        public void StoredMfpIsPolledOncePerIntervalAndDroppedWithItsSessionsWhenStale()
        {
            var storage = new MfpManager();
            storage.Store("127.0.3.1", Session("erin"));
            storage.Store("127.0.3.2", Session("frank"));
            var mfp = storage.GetMfpPollList(10, 120).Single(m => m.IPAddress == "127.0.3.1");
            Assert.DoesNotContain(storage.GetMfpPollList(10, 120), m => m.IPAddress == "127.0.3.1");

            mfp.LastActive = DateTime.Now.AddHours(-5);
            storage.CleanupMfpList(DateTime.Now.AddHours(-4));
            Assert.Null(storage.Retrieve("127.0.3.1"));
            Assert.NotNull(storage.Retrieve("127.0.3.2"));
            storage.Store("127.0.3.1", Session("gina"));
            Assert.Null(storage.Retrieve("127.0.3.1", "erin"));   // its sessions went with it
        }

        [Theory]
        [InlineData(5, true)]      // active: polled every 10 s
        [InlineData(300, false)]   // idle longer than the inactive interval: polled every 120 s
        public void MfpIsPolledAtTheActiveIntervalUntilIdleForTheInactiveOne(int activeSecondsAgo, bool expected)
        {
            var mfp = new Mfp { LastActive = DateTime.Now.AddSeconds(-activeSecondsAgo), LastPolled = DateTime.Now.AddSeconds(-30) };
            Assert.Equal(expected, mfp.ShouldPoll(10, 120));
        }

        private static ObrefenEmbeddedSession Session(string user)
        {
            var session = new ObrefenEmbeddedSession
            {
                JobUserName = user,
                CurrentUser = new User { UserName = user },
                Copier = new ObrefenEmbeddedCopier { Name = "MFP", Configuration = new ObrefenEmbeddedConfiguration() },
                AllFields = new List<CustomField> { new CustomField { Id = 1, Name = "Project" } },
                CopyJobPrompts = new EmbeddedPrompts { new EmbeddedPromptCustomField(), new EmbeddedPromptComment(), new EmbeddedPromptSummary() },
            };
            session.Job = session.JobFromSession(ActivityTypes.Copy);
            return session;
        }

        // what the pipe does to an operation's message: the contract's rpc/encoded XmlSerializer (SoapReflectionImporter) both ways
        private static object[] AcrossThePipe(string message, params (string Name, object Value)[] parts)
        {
            const string ns = "http://ium.xeroxembedded.hostservice";
            var members = parts.Select(p => new XmlReflectionMember { MemberName = p.Name, MemberType = p.Value.GetType() }).ToArray();
            var serializer = XmlSerializer.FromMappings(new[] { new SoapReflectionImporter(ns).ImportMembersMapping(message, ns, members, true, true) })[0];
            var xml = new StringWriter();
            using (var writer = XmlWriter.Create(xml))
            {
                writer.WriteStartElement("Body");
                serializer.Serialize(writer, parts.Select(p => p.Value).ToArray());
                writer.WriteEndElement();
            }
            using (var reader = XmlReader.Create(new StringReader(xml.ToString())))
            {
                reader.ReadStartElement("Body");
                return (object[])serializer.Deserialize(reader);
            }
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
