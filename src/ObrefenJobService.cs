/*
 * Runs job monitoring as a Windows service. OnStart sets up logging and TLS options, then hands
 * the slow setup to a background task. That task opens a named-pipe WCF host for the MfpManager
 * type on the ISessionStorage contract, builds the device and copier clients, and starts an
 * MfpJobMonitor with intervals taken from EmbeddedConfig. The _initializing flag is shared between
 * that task and OnStop, which waits for setup to end before closing the host and stopping the
 * monitor.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceProcess;
using System.Diagnostics;
using NLog;
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Common;
using BrareTra.ObrefenEmbedded.DeviceAPI;
using BrareTra.ObrefenEmbedded.JobMonitoring;
using BrareTra.ObrefenEmbedded.Common;
using System.Net;
using System.Net.Security;

namespace BrareTra.ObrefenEmbedded.JobService
{
    public partial class ObrefenJobService : ServiceBase
    {
        /// <summary>
        /// Set and cleared by the background setup; OnStop polls it so shutdown does not race a
        /// half-built host or monitor.
        /// </summary>
        private bool _initializing = false;
        static ILogger logger = LogManager.GetCurrentClassLogger();
        private ServiceHost serviceHost;
        private MfpJobMonitor mfpJobMonitor = null;
        private MfpManager mfpManager = null;

        #region Debugging
        /// <summary>
        /// With the Conditional attribute, calls to this method are dropped from builds that do not
        /// define DEBUG.
        /// </summary>
        [Conditional( "DEBUG" )]
        private void DebuggerLaunch()
        {
            Debugger.Launch();
        }
        #endregion

        #region Service Methods
        /// <summary>
        /// The certificate callback reads mfpManager, which is only assigned later by the
        /// background task, so until then only certificates without policy errors pass.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            // Initialize logging configuration
            NLogCommonHelper.InitializeLogging("PaObrefenJobMonitoringService");

            //Do not remove the below statement it allows us to connect
            //to Obrefen Embedded Hosts will self signed certificates (the MFPs with a stored session; other hosts need a valid one)
            ServicePointManager.ServerCertificateValidationCallback += (sender, certificate, chain, errors) =>
                errors == SslPolicyErrors.None || (sender is HttpWebRequest request && mfpManager != null && mfpManager.Retrieve(request.RequestUri.Host) != null);
            //This is the only way to enable Tls12 as Obrefen Devices'
            //firmware is so out of date it does not have Tls12 
            //support in the .NET framework :-(
            ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;

            // Run in the background so OnStart returns without waiting on the pipe host and
            // monitor; errors there are logged and do not fail the start.
            Task.Run(() => InitializeServiceWorkers());
        }
			
        protected override void OnStop()
        {
            logger.Info("Shutting down service and all related threads...");
            int retryCount = 0;
            // Waits at most 6 rounds of 5000 ms, about 30 seconds, then carries on even if setup
            // is still running.
            while (_initializing && retryCount < 6)
            {
                if (retryCount == 0) logger.Info("Waiting for service workers to finish initializing...");
                Thread.Sleep(5000);
                retryCount++;
            }

            // Either field may still be null if setup failed or had not reached that step.
            if (serviceHost != null) serviceHost.Close();

            if (mfpJobMonitor != null) mfpJobMonitor.StopMonitoring();

            logger.Info("Shutdown signal received.");
        }

        private void InitializeServiceWorkers()
        {
            // A second call while one is running returns at once without doing anything.
            if (!_initializing)
            {
                _initializing = true;
                try
                {
                    logger.Info("Initializing service workers...");

                    // Closes a host left from an earlier run before it is replaced.
                    if (serviceHost != null) serviceHost.Close();

                    // "command and control" service
                    serviceHost = new ServiceHost(typeof(MfpManager), new Uri[0]);
                    var pipeBinding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None);
                    serviceHost.AddServiceEndpoint(typeof(Session.ISessionStorage), pipeBinding, "net.pipe://localhost/ralnotec/obrefen/service");
                    serviceHost.Open();

                    var deviceService = new DeviceService(EmbeddedConfig.Instance.SSLServices);
                    ICopierWebApiService copierService = new WebApiServiceFactory().CreateCopierService(EmbeddedConfig.Instance.ClientServicesAddress);
                    // Assigning this also lets the certificate callback look up hosts by name.
                    mfpManager = new MfpManager();

                    // "job monitoring" service
                    mfpJobMonitor = new MfpJobMonitor(mfpManager, mfpManager, deviceService, copierService);
                    mfpJobMonitor.StartMonitoring(EmbeddedConfig.Instance.ActivePollInterval, EmbeddedConfig.Instance.InactivePollInterval, EmbeddedConfig.Instance.SessionStaleHours, EmbeddedConfig.Instance.DebugLogJobs);

                    logger.Info("Service workers initialized.");
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Oops, exception initializing service workers...");
                }
                finally
                {
                    // Cleared even on failure so OnStop stops waiting.
                    _initializing = false;
                }
            }
        }
        #endregion
    }
}
