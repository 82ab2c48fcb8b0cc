/*
 * Entry point that attaches a process-wide unhandled exception handler and then hands the single
 * ObrefenJobService instance to the service control manager.
 */
using System;
using System.ServiceProcess;
using NLog;

namespace BrareTra.ObrefenEmbedded.JobService
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // Attached before ServiceBase.Run so the handler is in place for anything thrown
            // afterwards.
            System.AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            ServiceBase[] ServicesToRun = new ServiceBase[]
            {
                new ObrefenJobService()
            };
            ServiceBase.Run(ServicesToRun);
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
        }
    }
}
