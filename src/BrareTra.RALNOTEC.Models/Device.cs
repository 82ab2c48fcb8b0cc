/*
 * Abstract data holder for a device: ids, a name, the host and port used to reach it, and an
 * optional time of its last job.
 */
using System;

namespace BrareTra.RALNOTEC.Models
{
    public abstract class Device
    {
        public int DeviceId { get; set; }

        public int CompanyId { get; set; }

        public string Name { get; set; }

        public virtual string Port
        {
            get { return _port; }
            set { _port = value; }
        }

        public string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Subclasses can override Port or write these protected fields directly, which skips the
        /// property setters.
        /// </summary>
        protected string _port;
        protected string _host;

        public DateTime? DateLastJob { get; set; }
    }
}
