/*
 * Runs a background polling loop that asks the MFP list manager which devices are due, then starts
 * one task per device to check whether session storage still holds a session for its address. When
 * no session remains, the device and its sessions are cleared. StartMonitoring launches the loop
 * and StopMonitoring cancels it through the shared CancellationTokenSource. Each pass waits for
 * all its device tasks, prunes finished ones, periodically purges long-idle devices, then sleeps
 * one second.
 */
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Models;
using BrareTra.ObrefenEmbedded.DeviceAPI;
using BrareTra.ObrefenEmbedded.Session;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using System.Linq;

namespace BrareTra.ObrefenEmbedded.JobMonitoring
{
    public class MfpJobMonitor
    {
        public MfpJobMonitor(IMfpListManager mfpStorage, ISessionStorage sessionStorage, IDeviceService deviceService, ICopierWebApiService copierService)
        {
            this.mfpManager = mfpStorage;
            this.sessionStorage = sessionStorage;
            this.deviceService = deviceService;
            this.copierService = copierService;
        }

        private int activePollInterval;
        private int inactivePollInterval;

        /// <summary>
        /// Age in hours after which an idle device is purged; with 4 at 12:00 the cutoff passed to
        /// CleanupMfpList is 08:00.
        /// </summary>
        private int sessionStaleHours;

        private bool logJobs;

        private static NLog.ILogger logger = LogManager.GetCurrentClassLogger();

        private CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Device tasks of the current pass, keyed by a unique counter so TryAdd never collides.
        /// </summary>
        private ConcurrentDictionary<long, Task> tasks = new ConcurrentDictionary<long, Task>();
        /// <summary>
        /// Static, so keys stay unique across every monitor instance in the process.
        /// </summary>
        private static long taskCounter = 0;  // the keys of the concurrent dictionary    

        private IMfpListManager mfpManager;
        private IDeviceService deviceService;
        private ICopierWebApiService copierService;
        private ISessionStorage sessionStorage;

        public void StartMonitoring(int activePollIntervalSeconds = 10, int inactivePollIntervalSeconds = 120, int sessionStaleHours = 4, bool logJobs = false)
        {
            // A non-null token source marks a running loop, so a second start throws instead of
            // launching another loop.
            if (this.cancellationTokenSource != null)
                throw new InvalidOperationException("Service has already been started.");

            this.logJobs = logJobs;

            this.cancellationTokenSource = new CancellationTokenSource();    // The token source for issuing the cancelation request.            
            this.activePollInterval = activePollIntervalSeconds;
            this.inactivePollInterval = inactivePollIntervalSeconds;

            Task.Factory.StartNew(() => this.IdleProcessor(), this.cancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);

            this.sessionStaleHours = sessionStaleHours;
        }

        public void StopMonitoring()
        {
            if (this.cancellationTokenSource == null)
                throw new InvalidOperationException("Service has not been started.");
            // Cancelling signals the loop to exit at its next token check, and nulling the field
            // lets StartMonitoring run again with a fresh source.
            this.cancellationTokenSource.Cancel();
            this.cancellationTokenSource = null;
        }

        private async Task IdleProcessor()
        {
            // The token is captured once because StopMonitoring later nulls the field, and the
            // loop keeps watching the token it started with.
            var token = this.cancellationTokenSource.Token;
            var lastCleanup = DateTime.Now;

            while (!token.IsCancellationRequested)
            {
                try
                {
                    logger.Debug("getting list");                    

                    // since this only returns mfps if we have to query the mfp, no additional resource blocking is needed for the dictionary
                    var mfpList = this.mfpManager.GetMfpPollList(this.activePollInterval, this.inactivePollInterval);

                    logger.Debug($"returned {mfpList.Count()}");

                    foreach (var mfpSession in mfpList)
                    {                        
                        logger.Debug($"IP: {mfpSession.IPAddress}");

                        var counter = System.Threading.Interlocked.Increment(ref taskCounter);
                        var task = Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                if (this.logJobs)
                                    logger.Info($"polling {mfpSession.IPAddress}");

                                // Retrieve without a user name returns any session stored under
                                // this address, and null once the device or all its sessions are
                                // gone; only then is the device's state cleared.
                                if (this.sessionStorage.Retrieve(mfpSession.IPAddress) == null)
                                {
                                    logger.Info($"Done with mfp {mfpSession.IPAddress}");
                                    this.sessionStorage.Clear(mfpSession.IPAddress);
                                }
                            }
                            catch (Exception e)
                            {
                                this.LogError(e, mfpSession.IPAddress);
                            }
                        }, TaskCreationOptions.LongRunning);
                        this.tasks.TryAdd(counter, task);

                        // Cancellation is checked after a task starts, so tasks already started
                        // are still awaited below before the loop exits.
                        if (token.IsCancellationRequested)
                        {
                            break;
                        }

                    }

                    logger.Debug("Waiting for tasks " + this.tasks.Count);
                    // Blocking here until every task finishes keeps passes from overlapping.
                    Task.WaitAll(this.tasks.Values.ToArray());
                    logger.Debug("done waiting");
                    this.RemoveFinishedTasks();

                    // Cleanup reuses the inactive interval as its period: with 120 seconds it runs
                    // at most once every two minutes.
                    if ((DateTime.Now - lastCleanup).TotalSeconds >= this.inactivePollInterval)
                    {
                        this.mfpManager.CleanupMfpList(DateTime.Now.AddHours(-1 * this.sessionStaleHours));
                        lastCleanup = DateTime.Now;
                    }

                    await Task.Delay(1000);
                }
                catch (Exception ex)
                {                    
                    // A failed pass is logged and followed by a 10-second blocking pause, after
                    // which the loop retries unless cancellation was requested meanwhile.
                    logger.Error(ex);

                    // wait - giving time to this.cancellationTokenSource to be canceled if it had to be
                    Task.Delay(10000).Wait();
                }
            }
        }

        private void RemoveFinishedTasks()
        {
            // Completed keys are collected into a list first, and only then removed from the map.
            foreach (var key in this.tasks.Where(task => task.Value.IsCompleted).Select(task => task.Key).ToList())
                this.tasks.TryRemove(key, out Task removed);
        }

        private void LogError(Exception ex, string ipAddress)
        {
            logger.Error(ex, $"{ipAddress}");
        }
    }
}
