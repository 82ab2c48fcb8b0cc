// Stand-in for the RALNOTEC print-management server's printer store behind its REST API (see
// RalnotecServer.Printers.cs), seeded from "SpoolPrinters" in data.json.
using System.Collections.Generic;

namespace RalnotecServer
{
    public partial class ServerData
    {
        /// <summary>
        /// The Windows printers the server collects data for
        /// </summary>
        public List<SpoolPrinterRecord> SpoolPrinters { get; set; } = new List<SpoolPrinterRecord>();
    }

    /// <summary>
    /// A Windows printer as the REST API answers it (the fields of RALNOTEC_WINDOWS_PRINTER)
    /// </summary>
    public class SpoolPrinterRecord
    {
        public string Name { get; set; }
        public string Host { get; set; }
        public string Port { get; set; }
        public string Location { get; set; }
        public string Model { get; set; }
        public string ShareName { get; set; }
        public string Driver { get; set; }
        public string DriverVersion { get; set; }
        public string LocalName { get; set; }
        public string LocalKey { get; set; }
        public string UNC { get; set; }
        public bool IsRemoteConnection { get; set; }

        /// <summary>
        /// The spooler's printer status bits (PRINTER_STATUS_*)
        /// </summary>
        public uint Status { get; set; }

        public int NumJobs { get; set; }
        public bool IsIPPrinter { get; set; }
        public bool IPIsLPR { get; set; }
        public string IPAddress { get; set; }
        public string IPMACAddress { get; set; }
        public string IPPortQueue { get; set; }
        public bool ColorCapable { get; set; }
        public bool DuplexCapable { get; set; }
    }
}
