/*
 * Wraps a native printing library through P/Invoke: it lists printers, reads printer and job
 * status, submits raw or EMF spool jobs, and starts or stops spooler monitoring. The static
 * constructor loads the library from the assembly's own directory before the first native call, so
 * later DllImport binding can use the module already loaded. Both printer listings use a two-call
 * pattern: one call asks for the buffer size, and a second fills an unmanaged buffer that is
 * copied into managed structs and then freed. The single-item wrappers return the native success
 * flag, and the native error code stays readable through Marshal.GetLastWin32Error.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace BrareTra.RALNOTEC.Common
{
    internal class NativeSpool
    {
        UIntPtr _spooler;
        /// <summary>
        /// As used below, lpPrinters may be zero to query sizes only, cbSize is the buffer length,
        /// cbBytes receives the bytes needed, and pcPrinters receives the entry count.
        /// </summary>
        [DllImport("gardevex.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "GetPrintersFull")]
        static extern bool _GetPrintersFull(bool localOnly, IntPtr lpPrinters, uint cbSize, ref uint cbBytes, ref uint pcPrinters);

        [DllImport("gardevex.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "GetPrintersBasic")]
        static extern bool _GetPrintersBasic(bool localOnly, IntPtr lpPrinters, uint cbSize, ref uint cbBytes, ref uint pcPrinters);

        [DllImport("gardevex.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "GetPrinterInfo")]
        static extern bool _GetPrinterInfo([MarshalAs(UnmanagedType.LPWStr)] string printerName, out RALNOTEC_WINDOWS_PRINTER printerInfo);

        [DllImport("gardevex.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "GetPrinterStatus")]
        static extern bool _GetPrinterStatus([MarshalAs(UnmanagedType.LPWStr)] string printerName, ref uint status, ref uint numJobs);

        [DllImport("gardevex.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "ImpersonateUser")]
        static extern bool _Impersonate(string domain, string userName, string password, out UIntPtr token);

        [DllImport("gardevex.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "StopImpersonate")]
        static extern bool _StopImpersonate(UIntPtr token);

        [DllImport("gardevex.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "ScheduleRawJob")]
        static extern bool _ScheduleRawJob([MarshalAs(UnmanagedType.LPWStr)] string printerName, [MarshalAs(UnmanagedType.LPWStr)] string documentName, [MarshalAs(UnmanagedType.LPWStr)] string pathToData, out UInt32 spoolJobId);

        [DllImport("gardevex.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "ScheduleEMFJob")]
        static extern bool _ScheduleEMFJob([MarshalAs(UnmanagedType.LPWStr)] string printerName, [MarshalAs(UnmanagedType.LPWStr)] string documentName, [MarshalAs(UnmanagedType.LPWStr)] string pathToData, out UInt32 spoolJobId, IntPtr devModeData);

        /// <summary>
        /// needDevMode is marshalled as a one-byte boolean, unlike the other bool parameters, which
        /// use the default four-byte form.
        /// </summary>
        [DllImport("gardevex.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "GetJobStatus")]
        static extern bool _GetJobStatus([MarshalAs(UnmanagedType.LPWStr)] string printerName, UInt32 spoolJobId, [MarshalAs(UnmanagedType.U1)] bool needDevMode, out RALNOTEC_PRINTJOB_STATUS_MARSHAL jobStatus);

        /// <summary>
        /// Native code keeps calling this delegate after the call returns, so the caller must keep
        /// it reachable until StopMonitoringSpooler; the marshaller does not keep it alive.
        /// </summary>
        [DllImport("gardevex.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "StartMonitoringSpooler")]
        static extern bool _StartMonitoringSpooler(SpoolJobCallback callback);

        [DllImport("gardevex.dll", CharSet = CharSet.Unicode, EntryPoint = "StopMonitoringSpooler")]
        static extern void _StopMonitoringSpooler();

        #region LoadLibrary for mixed mode assemblies
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "LoadLibrary")]
        static extern IntPtr _LoadLibrary(string dll);

        static NativeSpool()
        {
            // CodeBase is a file URI whose path is percent-escaped, so it is unescaped before
            // taking the directory; for example, "Program%20Files" becomes "Program Files".
            Uri executingUri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
            string nativePath = System.IO.Path.GetDirectoryName(Uri.UnescapeDataString(executingUri.AbsolutePath));
            if (!nativePath.EndsWith("\\"))
            {
                nativePath = nativePath + "\\";
            }
            if (Environment.Is64BitProcess)
            {
                nativePath = System.IO.Path.Combine(nativePath, "gardevex.dll");
            }
            else
            {
                nativePath = System.IO.Path.Combine(nativePath, "gardevex.dll");
            }

            // The returned handle is neither kept nor checked; if loading fails, DllImport falls
            // back to its normal search when a native method is first called.
            _LoadLibrary(nativePath);
        }
        #endregion

        public NativeSpool()
        {
        }

        public bool Impersonate(string domain, string userName, string password)
        {
            return false;
        }

        public void StopImpersonate()
        {
        }

        public bool GetPrinterStatus(string printerName, ref UInt32 status, ref UInt32 numJobs)
        {
            return _GetPrinterStatus(printerName, ref status, ref numJobs);
        }

        public RALNOTEC_WINDOWS_PRINTER_BASIC[] GetPrintersBasic(bool localOnly = true)
        {
            uint read = 0, needed = 0;
            // The size query passes a zero buffer and zero length, and only needed is used
            // afterwards; its return value is not checked. read serves both as that zero length
            // and as the count output.
            _GetPrintersBasic(localOnly, IntPtr.Zero, read, ref needed, ref read);
            IntPtr ptr = Marshal.AllocHGlobal((int)needed);
            try
            {
                // The second call reuses needed as the buffer size and writes the number of
                // entries into read.
                if (_GetPrintersBasic(localOnly, ptr, needed, ref needed, ref read))
                {
                    RALNOTEC_WINDOWS_PRINTER_BASIC[] printerList = new RALNOTEC_WINDOWS_PRINTER_BASIC[read];
                    for (int index = 0; index < read; index++)
                    {
                        // Entries sit back to back at a fixed stride, so entry 2 starts at ptr + 2
                        // × SizeOf; each one is copied out before the finally block frees the
                        // buffer.
                        printerList[index] = (RALNOTEC_WINDOWS_PRINTER_BASIC)Marshal.PtrToStructure(ptr + (Marshal.SizeOf(typeof(RALNOTEC_WINDOWS_PRINTER_BASIC)) * index), typeof(RALNOTEC_WINDOWS_PRINTER_BASIC));
                    }
                    return printerList;
                }
                else
                {
                    // A failed fill returns null rather than an empty array, so callers must check
                    // for null.
                    return null;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Follows the same size-then-fill pattern as GetPrintersBasic, but uses the full printer
        /// struct and its stride.
        /// </summary>
        public RALNOTEC_WINDOWS_PRINTER[] GetPrintersFull(bool localOnly = true)
        {
            uint read = 0, needed = 0;
            _GetPrintersFull(localOnly, IntPtr.Zero, read, ref needed, ref read);
            IntPtr ptr = Marshal.AllocHGlobal((int)needed);
            try
            {
                if (_GetPrintersFull(localOnly, ptr, needed, ref needed, ref read))
                {
                    RALNOTEC_WINDOWS_PRINTER[] printerList = new RALNOTEC_WINDOWS_PRINTER[read];
                    for (int index = 0; index < read; index++)
                    {
                        printerList[index] = (RALNOTEC_WINDOWS_PRINTER)Marshal.PtrToStructure(ptr + (Marshal.SizeOf(typeof(RALNOTEC_WINDOWS_PRINTER)) * index), typeof(RALNOTEC_WINDOWS_PRINTER));
                    }
                    return printerList;
                }
                else
                {
                    return null;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Output order matches the input names; the first failure throws, discards the entries
        /// already read and reports that printer's name with the last Win32 error.
        /// </summary>
        public RALNOTEC_WINDOWS_PRINTER[] GetPrinterInfo(string[] printers)
        {
            RALNOTEC_WINDOWS_PRINTER[] printerList = new RALNOTEC_WINDOWS_PRINTER[printers.Length];
            for (int index = 0; index < printers.Length; index++)
            {
                RALNOTEC_WINDOWS_PRINTER printerItem;
                bool getInfo = _GetPrinterInfo(printers[index], out printerItem);
                if (!getInfo)
                {
                    throw new Exception("Native GetPrinterInfo call failed - GetLastError() = " + Marshal.GetLastWin32Error() + " Path: " + printers[index]);
                }
                printerList[index] = printerItem;
            }
            return printerList;
        }
        /// <summary>
        /// On failure printerInfo is set to the default struct and false is returned, so callers
        /// decide how to treat the error instead of getting an exception.
        /// </summary>
        public bool GetPrinterInfo(string printerName, out RALNOTEC_WINDOWS_PRINTER printerInfo)
        {
            RALNOTEC_WINDOWS_PRINTER printer;
            bool result = _GetPrinterInfo(printerName, out printer);
            if(!result)
            {
                printerInfo = default(RALNOTEC_WINDOWS_PRINTER);
                return false;
            } 

            printerInfo = printer;
            return true;
        }

        public bool ScheduleRawJob(string printerName, string documentName, string pathToData, out UInt32 spoolJobId)
        {
            return _ScheduleRawJob(printerName, documentName, pathToData, out spoolJobId);
        }

        /// <summary>
        /// devModeData is copied into unmanaged memory that lives only for the duration of the
        /// native call, so the native side must not keep the pointer after it returns; a null array
        /// throws at its Length.
        /// </summary>
        public bool ScheduleEMFJob(string printerName, string documentName, string pathToData, out UInt32 spoolJobId, byte[] devModeData)
        {
            IntPtr ptr = Marshal.AllocHGlobal(devModeData.Length);
            Marshal.Copy(devModeData, 0, ptr, devModeData.Length);
            try
            {
                return _ScheduleEMFJob(
                    printerName,
                    documentName,
                    pathToData,
                    out spoolJobId,
                    ptr);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        public bool GetJobStatus(string printerName, UInt32 spoolJobId, bool needDevMode, out RALNOTEC_PRINTJOB_STATUS jobStatus)
        {
            RALNOTEC_PRINTJOB_STATUS_MARSHAL jobMarshal = new RALNOTEC_PRINTJOB_STATUS_MARSHAL();
            // The bool is widened to Nullable<bool>; it is never null here, so only a native false
            // takes the failure branch.
            Nullable<bool> hres = _GetJobStatus(printerName, spoolJobId, needDevMode, out jobMarshal);
            if (hres == false)
            {
                jobStatus = default(RALNOTEC_PRINTJOB_STATUS);
                return false;
            }
            else
            {
                // The marshalling struct is converted to the public status type through its Copy
                // method before returning.
                jobStatus = jobMarshal.Copy();
            }
            return true;
        }

        public bool StartMonitoringSpooler(SpoolJobCallback callback)
        {
            return _StartMonitoringSpooler(callback);
        }

        /// <summary>
        /// Ends the monitoring started by StartMonitoringSpooler; this entry point does not set the
        /// last error.
        /// </summary>
        public void StopMonitoringSpooler()
        {
            _StopMonitoringSpooler();
        }
    }
}
