using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace BrareTra.ObrefenEmbedded.DeviceAPI.EIPWebServices
{
    internal class JobAccountingClient
    {
        private string hostAddress;
        private bool useSSL;
        public JobAccountingClient(string hostAddress, bool useSSL = true) { this.hostAddress = hostAddress; this.useSSL = useSSL; }
        public List<AccountingJob> GetJobAccountingInformation()
        {
            WebRequest request = WebRequest.Create(ObrefenServiceClientFactory.BuildServiceUrl(ObrefenServiceClientFactory.JobAccountingPath, hostAddress, useSSL));
            using (WebResponse response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return ParseAccountingJobs(reader);
            }
        }
        public bool PurgeAccountingInformation(out string message)
        {
            message = null;
            return true;
        }
        // A value in double quotes, with \" and \\ inside, gives the text between them; any other value is taken as it stands.
        private string ReadString(string input)
        {
            string value = input.Trim();
            if (value.Length < 2 || value[0] != '"' || value[value.Length - 1] != '"')
                return value;
            var text = new StringBuilder();
            for (int i = 1; i < value.Length - 1; i++)
            {
                if (value[i] == '\\' && i + 1 < value.Length - 1)
                    i++;
                text.Append(value[i]);
            }
            return text.ToString();
        }
        // The device's job accounting data is text, one line per job property and a blank line after each job:
        //   job-id=1042
        //   job-owner="alice"
        //   job-type=copy                        (copy, lan-fax, print, fax-receive, embedded-fax, server-fax, scan, ...)
        //   job-name="Quarterly report"
        //   sides=two-sided-long-edge            (one-sided, two-sided-long-edge or two-sided-short-edge)
        //   date-time-at-completed=2024-03-05 14:22:10
        //   image-block=210,297,2,3,1,12,845     (one line per block; parts in AccountingJobImageBlock.Parse)
        //   media-block=plain,white,210,297,2,3,1,4   (one line per block; parts in AccountingJobMediaBlock.Parse)
        // A name may come more than once: each line adds a value. Values go through ReadString. Lines without
        // '=' are skipped. The completion date and time (device-local) are kept as "yyyy-MM-ddTHH:mm:ss"; one
        // that is not "yyyy-MM-dd hh:mm:ss" is kept as it came (and the job's CompletionTime is then unset).
        private List<AccountingJob> ParseAccountingJobs(StreamReader reader)
        {
            var jobs = new List<AccountingJob>();
            AccountingJob job = null;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                {
                    job = null;
                    continue;
                }
                int separator = line.IndexOf('=');
                if (separator < 0)
                    continue;
                string name = line.Substring(0, separator).Trim();
                string value = ReadString(line.Substring(separator + 1));
                string date, time;
                int seconds;
                if (name == "date-time-at-completed" && ParseDate(value, out date, out time) && ParseTime(time, out seconds))
                    value = date + "T" + TimeSpan.FromSeconds(seconds).ToString("hh\\:mm\\:ss", CultureInfo.InvariantCulture);
                if (job == null)
                {
                    job = new AccountingJob();
                    jobs.Add(job);
                }
                job.AddPropertyValue(name, value);
            }
            return jobs;
        }
        private bool ParseDate(string input, out string date, out string time)
        {
            date = null;
            time = null;
            string[] parts = input.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            DateTime day;
            if (parts.Length != 2 || !DateTime.TryParseExact(parts[0], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
                return false;
            date = parts[0];
            time = parts[1];
            return true;
        }
        private bool ParseTime(string input, out int seconds)
        {
            seconds = 0;
            string[] parts = input.Split(':');
            int hours, minutes, secs;
            if (parts.Length != 3
                || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out hours)
                || !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out minutes)
                || !int.TryParse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture, out secs)
                || hours > 23 || minutes > 59 || secs > 59)
                return false;
            seconds = hours * 3600 + minutes * 60 + secs;
            return true;
        }
    }
}
