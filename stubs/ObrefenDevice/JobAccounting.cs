// Stand-in for one Obrefen MFP's EIP web services (see DeviceServer.cs): the job accounting data of
// the jobs the device has completed, as text (the layout is described in the device API's
// JobAccountingClient.ParseAccountingJobs).
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ObrefenDevice
{
    public partial class DeviceServer
    {
        /// <summary>
        /// The "completedJobs" of the data file: each job's properties as name=value lines (a string in
        /// quotes, a number as it is, one line per element of an array), a blank line after each job.
        /// </summary>
        [HttpPath("/webservices/office/jobaccounting/1")]
        private void GetJobAccountingData(HttpListenerContext context)
        {
            var text = new StringBuilder();
            lock (State)
            {
                foreach (JObject job in (State["completedJobs"] ?? new JArray()).Cast<JObject>())
                {
                    foreach (JProperty property in job.Properties())
                    {
                        IEnumerable<JToken> values = property.Value is JArray ? property.Value.Children() : new[] { property.Value };
                        foreach (JToken value in values)
                            text.Append(property.Name).Append('=').Append(Format(value)).Append('\n');
                    }
                    text.Append('\n');
                }
            }
            WriteText(context, HttpStatusCode.OK, "text/plain; charset=utf-8", text.ToString());
        }

        private static string Format(JToken value)
        {
            if (value.Type != JTokenType.String)
                return value.ToString();
            return "\"" + ((string)value).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
