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

            b.DriverName = a.DriverName;
            b.Hostname = a.Hostname;
            b.FQDN = a.FQDN;
            b.Location = a.Location;
            b.PrintProcessor = a.PrintProcessor;
            b.PrinterName = a.PrinterName;
            b.PrinterPort = a.PrinterPort;
            b.ServerName = a.ServerName;
            b.ShareName = a.ShareName;
            b.ShowIntroductoryPage = a.ShowIntroductoryPage;
            b.Status = SpoolPrinterMapper.GetSpoolPrinterStatus(a.Status);
            b.StatusChangeTime = a.StatusChangeTime;
            b.StatusCode = a.StatusCode;
            b.PAProcessId = a.PAProcessId;
            b.ProtocolIndicator = a.ProtocolIndicator;
            b.Attributes = a.Attributes.Select(attribute => (SpoolPrinterAttribute)attribute).ToArray();

            return b;
        }

        private SpoolPrinterBasic GetSpoolPrinterBasic(RALNOTEC_WINDOWS_PRINTER_BASIC a)
        {
            var b = new SpoolPrinterBasic();
            b.DriverName = a.DriverName;
            b.Hostname = a.Hostname;
            b.Location = a.Location;
            b.PrinterName = a.PrinterName;
            b.PrinterPort = a.PrinterPort;
            b.Status = SpoolPrinterMapper.GetSpoolPrinterStatus(a.Status);
            b.StatusChangeTime = a.StatusChangeTime;
            b.StatusCode = a.StatusCode;

            return b;
        }

    }
}
