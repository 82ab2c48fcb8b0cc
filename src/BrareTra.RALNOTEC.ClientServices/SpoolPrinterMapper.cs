/*
 * Converts printer records from the web API into client-side printer models, singly or as lists.
 * Each public MapToModel overload hands off to a private builder that creates a new model and
 * fills it from the record. The array overloads run that builder once per element. Full records
 * become SpoolPrinter objects, and basic records become SpoolPrinterBasic with only name, host and
 * remote flag. The mapper keeps no state between calls, so one instance can serve any number of
 * calls.
 */
using BrareTra.RALNOTEC.Common;
using System.Collections.Generic;
using System.Linq;

namespace BrareTra.RALNOTEC.ClientServices
{
    partial class SpoolPrinterMapper
    {
        public SpoolPrinter MapToModel(RALNOTEC_WINDOWS_PRINTER apiPrinter)
        {
            return GetSpoolPrinter(apiPrinter);
        }

        public List<SpoolPrinter> MapToModel(RALNOTEC_WINDOWS_PRINTER[] apiPrinters)
        {
            // A null or zero-length array gives an empty list rather than null, so callers can
            // iterate the result without checking it first.
            if ((apiPrinters != null) && (apiPrinters.Length > 0))
                return apiPrinters.Select(p => GetSpoolPrinter(p)).ToList();
            else
                return new List<SpoolPrinter>();
        }

        public SpoolPrinterBasic MapToModel(RALNOTEC_WINDOWS_PRINTER_BASIC apiPrinter)
        {
            return GetSpoolPrinterBasic(apiPrinter);
        }

        public List<SpoolPrinterBasic> MapToModel(RALNOTEC_WINDOWS_PRINTER_BASIC[] apiPrinters)
        {
            if ((apiPrinters != null) && (apiPrinters.Length > 0))
                return apiPrinters.Select(p => GetSpoolPrinterBasic(p)).ToList();
            else
                return new List<SpoolPrinterBasic>();
        }

        /// <summary>
        /// Returns an instance of SpoolPrinter from RALNOTEC_WINDOWS_PRINTER object.
        /// </summary>
        /// <param name="a">RALNOTEC_WINDOWS_PRINTER object.</param>
        private SpoolPrinter GetSpoolPrinter(RALNOTEC_WINDOWS_PRINTER a)
        {
            var b = new SpoolPrinter();

            b.Name = a.Name;
            b.Host = a.Host;
            b.IsRemoteConnection = a.IsRemoteConnection;
            b.Port = a.Port;
            b.Location = a.Location;
            b.Model = a.Model;
            b.ShareName = a.ShareName;
            b.Driver = a.Driver;
            b.DriverVersion = a.DriverVersion;
            b.LocalName = a.LocalName;
            b.LocalKey = a.LocalKey;
            b.UNC = a.UNC;
            // Status is the only field translated rather than copied, through a static helper of
            // this class.
            b.Status = SpoolPrinterMapper.GetSpoolPrinterStatus(a.Status);
            b.NumJobs = a.NumJobs;
            b.IsIPPrinter = a.IsIPPrinter;
            b.IPIsLPR = a.IPIsLPR;
            b.IPAddress = a.IPAddress;
            b.IPMACAddress = a.IPMACAddress;
            b.IPPortQueue = a.IPPortQueue;
            b.ColorCapable = a.ColorCapable;
            b.DuplexCapable = a.DuplexCapable;

            return b;
        }

        private SpoolPrinterBasic GetSpoolPrinterBasic(RALNOTEC_WINDOWS_PRINTER_BASIC a)
        {
            var b = new SpoolPrinterBasic();
            // Only these three fields are copied.
            b.Name = a.Name;
            b.Host = a.Host;
            b.IsRemoteConnection = a.IsRemoteConnection;

            return b;
        }

    }
}
