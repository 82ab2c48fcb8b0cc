// A short example of the library jobs, called as another program would call them: the device API against the
// device stand-in (stubs/ObrefenDevice), the web-API clients and an embedded copier session against the
// print-management server stand-in (stubs/RalnotecServer). The inputs are the stand-ins' data (device.json,
// data.json); the README starts them.
//   mono example/bin/Debug/net48/BrareTra.ObrefenEmbedded.Example.exe [server base URI] [device host:port]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrareTra.ObrefenEmbedded.DeviceAPI;
using BrareTra.ObrefenEmbedded.Session;
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Embedded;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.ObrefenEmbedded.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string serverUri = args.Length > 0 ? args[0] : "http://127.0.0.1:8085/";
            string device = args.Length > 1 ? args[1] : "127.0.0.1:8086";
            Device(device, serverUri);
            WebApiAsync(serverUri).GetAwaiter().GetResult();
            SessionAsync(serverUri).GetAwaiter().GetResult();
        }

        // the device's EIP web services, plain http as the service's setting SSLServices=false says
        private static void Device(string device, string serverUri)
        {
            Console.WriteLine("== Device API at " + device);
            var devices = new DeviceService(false);
            EIPResult<DeviceInformation> info = devices.GetDeviceInformation(device);
            Console.WriteLine("Device information: {0} {1}", info.Status, info.Result?.Information ?? info.Message);

            Console.WriteLine("Login session example-1: {0}", devices.LoginToDevice(device, "example-1").Status);
            Console.WriteLine("Logout session example-1: {0}", devices.LogoutFromDevice(device, "example-1").Status);

            EIPResult<List<AccountingJob>> jobs = devices.GetCompletedJobs(device);
            Console.WriteLine("Completed jobs: {0} {1}", jobs.Status, jobs.Result?.Count.ToString() ?? jobs.Message);
            foreach (AccountingJob job in jobs.Result ?? new List<AccountingJob>())
                Console.WriteLine("  job {0} {1} by {2}: \"{3}\", duplex {4}, completed {5:yyyy-MM-dd HH:mm:ss}, {6} image block(s), media: {7}",
                    job.Id, job.JobType, job.Owner, job.JobName, job.IsDuplex, job.CompletionTime, job.ImageBlocks.Count,
                    string.Join("; ", job.MediaBlocks.Select(b => b.Type + " " + b.PaperColor + " " + b.WidthMM + "x" + b.HeightMM + "mm "
                        + b.SheetsProduced + " sheet(s), b/w " + b.BWImpressions + " colour " + b.ColorImpressions)));

            // the device's administrator (device.json "admin"); the SNMP communities come from the service's settings
            EIPResult registered = new RegistrationService(false).Register(new AppRegistrationInfo
            {
                HostAddress = device,
                AdminUserName = "admin",
                AdminPassword = "1111",
                Name = "RALNOTEC Release",
                Description = "Release held jobs",
                VendorName = "BrareTra",
                Url = new Uri(new Uri(serverUri), "obrefen/release").ToString(),
                AuthenticationPath = "/obrefen/auth",
                AuthenticationTitle = "RALNOTEC",
                AuthenticationPrompt = "Swipe your card",
            });
            Console.WriteLine("Register application RALNOTEC Release: {0}", registered.Status + (registered.Message == null ? "" : " " + registered.Message));
        }

        // the print-management server's web API, a user of data.json signed in by user name and password
        private static async Task WebApiAsync(string serverUri)
        {
            Console.WriteLine();
            Console.WriteLine("== Web API at " + serverUri);
            ICopierWebApiService copier = new WebApiServiceFactory().CreateCopierService(serverUri);
            Print("Reach check", await copier.CanReachAsync());
            bool authorized = await copier.AuthorizeAsync(PAAuthenticationOption.UserName, "alice", "alice-pw");
            Console.WriteLine("Authorize alice: {0}", authorized ? "ok" : "failed: " + copier.LastAuthError);
            Print("User", await copier.GetUserAsync(), u => u.UserId + " " + u.UserName + " (" + u.DisplayName + ")");
            Print("Settings", await copier.GetSettingsAsync(), s => "PIN label " + s.PINLabel + ", release codes " + s.UseReleaseCodes);
            Print("Paper sizes", await copier.GetAllPaperSizesAsync(), l => string.Join(", ", l.Select(p => p.SizeName + " b/w " + p.BWCost + " colour " + p.ColorCost)));
            Print("Custom fields", await copier.GetCustomFieldsAsync(), l => string.Join(", ", l.Select(f => f.Id + " " + f.Name)));
            Print("Values of Matter under Acme", await copier.GetCustomFieldValuesAsync(2, 11), l => string.Join(", ", l.Select(v => v.Code + " " + v.Description)));
            Print("Copier OBR-0001", await copier.GetCopierAsync(PACopierType.ObrefenEmbedded, "OBR-0001"), c => c.Name + ", releases to queue " + c.ReleaseToQueueId);

            Print("Held jobs of alice", await copier.GetReleaseJobCountForUserAsync(), n => n);
            Print("Held jobs on queue 1", await copier.GetReleasableJobsForUserAndQueueAsync(1, 0, 0, true),
                l => string.Join(", ", l.PagedList.Select(j => j.SecureJobId + " " + j.DocumentName + " " + j.TotalPageCount + "p")));
            Print("Held job 103", await copier.GetReleasableJobForUserAndQueueAsync(1, 103), j => j.DocumentName + ", estimated cost " + j.EstCost);
            Print("Release job 103 to queue 1", await copier.ReleaseJobForUserAsync(103, 1), r => r.ReleasedCount + " released to " + r.ReleasedToQueueName);
            Print("Held jobs of alice", await copier.GetReleaseJobCountForUserAsync(), n => n);

            IReleaseWebApiService release = new WebApiServiceFactory().CreateReleaseService(serverUri);
            await release.AuthorizeAsync(PAAuthenticationOption.UserName, "alice", "alice-pw");
            Print("Release queues of alice", await release.GetReleaseQueuesForUserAsync(), l => string.Join(", ", l.Select(q => q.QueueId + " " + q.FriendlyName + " on " + q.QueueServerName)));
        }

        // the copier session of the embedded application at copier OBR-0001, through the copier service
        private static async Task SessionAsync(string serverUri)
        {
            Console.WriteLine();
            Console.WriteLine("== Embedded session of copier OBR-0001");
            ICopierWebApiService copier = new WebApiServiceFactory().CreateCopierService(serverUri);
            var session = new ObrefenEmbeddedSession { CopierKey = "OBR-0001" };
            // the copier's configuration is stored encrypted with its MFP admin password
            await session.InitializeAsync(copier, "mfp-admin");
            Console.WriteLine("Initialize: {0}, serial {1}, releases to queue {2}, fields {3}, paper sizes {4}, unlicensed {5}",
                session.Copier.Name, session.Copier.SerialNumber, session.Copier.ReleaseToQueueId,
                string.Join("/", session.AllFields.Select(f => f.Name)), session.AllSizes.Count, session.Unlicensed);

            EmbeddedAuthenticationResult login = await session.AuthenticateUserAsync(copier, PAAuthenticationOption.Card, "1000200030", "1234");
            Console.WriteLine("Authenticate card 1000200030: {0}", login.Success ? session.CurrentUser.UserName + " (" + session.CurrentUser.DisplayName + ")" : "failed: " + login.Message);
            if (!login.Success)
                return;

            ReleaseJobList held = await session.GetReleasableJobsAsync(copier, 10, 0);
            Console.WriteLine("Held jobs: " + string.Join(", ", held.PagedList.Select(j => j.SecureJobId + " " + j.DocumentName)));
            ReleaseJobResult released = await session.ReleaseJobsForUserAsync(copier, new List<int> { 102 });
            Console.WriteLine("Release job 102: {0} released to {1} as job {2}", released.ReleasedCount, released.ReleasedToQueueName, released.ReleasedJobId);

            // the copy job's prompts: the Client field by its code, the Matter field by its value
            await session.SetFieldPromptValueAsync(copier, 1, "ACME", 0);
            await session.SetFieldPromptValueAsync(copier, 2, 21);
            Console.WriteLine("Prompt values: " + string.Join(", ", session.CopyJobPrompts.CustomFields.Select(f => f.CustomFieldId + " = " + (f.CustomField.Value?.FormattedDescription ?? "(none)"))));

            // one black-and-white copied page, priced at the copier's mono rate (the Letter size's b/w cost)
            session.StartCopyJob();
            session.DeviceInformation = new EmbeddedDeviceInformation
            {
                DeviceId = session.Copier.DeviceId,
                CopierInformation = new CopierInformation { MonoUnitPrice = session.AllSizes.First(p => p.SizeName == "Letter").BWCost },
            };
            EmbeddedSessionJob job = session.JobFromSession(ActivityTypes.Copy);
            job.AddPageSetToJob(session, ActivityTypes.SESSION_COPY_MONO);
            ValidateResult saved = await session.SaveJobAsync(copier, job);
            var answer = saved.Object as SaveJobResult;
            Console.WriteLine("Save copy job: {0}", saved.Success && answer != null
                ? "valid " + answer.Valid + ", job " + answer.KeyValue + " " + answer.XAction + ", b/w balance remaining " + answer.BWBalanceRemaining
                : "failed: " + saved.Message);
        }

        // what came back: the data of a call that succeeded, else its message
        private static void Print<T>(string call, APIResult<T> result, Func<T, object> show)
        {
            Console.WriteLine("{0}: {1}", call, result.Success ? show(result.Data) : "failed: " + (result.Message ?? result.Exception?.Message));
        }

        private static void Print(string call, APIResult result)
        {
            Console.WriteLine("{0}: {1}", call, result.Success ? "ok" : "failed: " + (result.Message ?? result.Exception?.Message));
        }
    }
}
