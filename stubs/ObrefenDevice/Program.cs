// Stand-in for one Obrefen MFP's EIP web services (see DeviceServer.cs): the console entry point.
using System;
using System.Threading;

namespace ObrefenDevice
{
    /// <summary>
    /// Runs the device stand-in: <c>ObrefenDevice.exe [port] [data file]</c> (defaults 8086, device.json).
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Serves until Ctrl-C.
        /// </summary>
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8086;
            string dataFile = args.Length > 1 ? args[1] : null;
            using (var device = new DeviceServer(dataFile))
            {
                device.Start(port);
                Console.WriteLine("Obrefen device stand-in listening on http://127.0.0.1:{0}/", port);
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
