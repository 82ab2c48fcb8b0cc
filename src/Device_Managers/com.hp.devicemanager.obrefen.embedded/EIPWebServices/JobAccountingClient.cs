using System.Collections.Generic;
using System.IO;

namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices
{
    internal class JobAccountingClient
    {
        private string hostname;
        private bool useSSL;
        public JobAccountingClient(string hostAddress, bool useSSL = true) { }
        public List<AccountingJob> GetJobAccountingInformation()
        {
            return null;
        }
        public bool PurgeAccountingInformation(out string message)
        {
            message = null;
            return true;
        }
        private string ReadString(string input)
        {
            return null;
        }
        private List<AccountingJob> ParseAccountingJobs(StreamReader reader)
        {
            return null;
        }
        private bool ParseDate(string input, out string date, out string time)
        {
            date = null;
            time = null;
            return true;
        }
        private bool ParseTime(string input, out int seconds)
        {
            seconds = 0;
            return true;
        }
    }
}
