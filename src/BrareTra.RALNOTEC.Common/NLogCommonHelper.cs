/*
 * Sets up NLog in code for one module. Every logger writes all levels to the console and to its
 * own UTF-8 file in a Logs folder beside the start directory. InitializeLogging builds that
 * configuration under a lock, hooks a handler that rethrows failed reloads, and then writes
 * start-up lines. GetFileTargetPath works out the start path and the logs folder and remembers
 * both; LogsDir exposes the logs folder. Calling InitializeLogging again replaces the earlier
 * configuration.
 */
using NLog;
using NLog.Config;
using NLog.Targets;

using System;
using System.IO;
using System.Reflection;

namespace BrareTra.RALNOTEC.Common
{
    internal static class NLogCommonHelper
    {
        private static string __definedModuleName;
        private static string __definedStartPath;
        private static string __definedLogsDir;
        /// <summary>
        /// The handler is held in a field so that the same delegate can be unsubscribed later. It
        /// is also the lock object for initialization.
        /// </summary>
        private static EventHandler<LoggingConfigurationReloadedEventArgs> __configReloadHandler = new EventHandler<LoggingConfigurationReloadedEventArgs>( OnConfigurationReloaded );

        public static string LogsDir
        {
            get
            {
                return __definedLogsDir;
            }
        }

        public static void InitializeLogging( string moduleName, string startPath = null )
        {
            lock ( __configReloadHandler )
            {
                // Unsubscribing before clearing the old configuration keeps repeated
                // initialization from attaching the handler twice.
                if ( LogManager.Configuration != null )
                {
                    LogManager.ConfigurationReloaded -= __configReloadHandler;
                    LogManager.Configuration = null;
                }

                __definedModuleName = moduleName;
                // Errors inside NLog are thrown to the caller instead of being swallowed.
                LogManager.ThrowExceptions = true;

                FileTarget lFileTarget = new FileTarget();
                lFileTarget.Name = "Global";

                // Because of ${logger}, each logger gets its own file. For example, logger "Foo"
                // with module "Svc" writes Foo_Svc.txt.
                lFileTarget.FileName = Path.Combine( GetFileTargetPath( startPath ), "${logger}_" + __definedModuleName + ".txt" );
                lFileTarget.Layout = "${longdate} ${machinename} ${processid} ${processname} ${threadname} ${threadid} ${identity} ${logger} ${level} ${message} ${exception} ${stacktrace}";
                // The call has no argument, so it reuses the start path stored by the call just
                // above and must run after it. Archives go to Logs\Archive.
                lFileTarget.ArchiveFileName = Path.Combine( GetFileTargetPath(), "Archive", "${logger}_" + __definedModuleName + ".txt" );
                // Files are archived monthly, and at most 30 archived files are kept.
                lFileTarget.ArchiveEvery = FileArchivePeriod.Month;
                lFileTarget.MaxArchiveFiles = 30;

                lFileTarget.CleanupFileName = true;
                lFileTarget.ConcurrentWrites = false;
                lFileTarget.ConcurrentWriteAttempts = 100;
                lFileTarget.ConcurrentWriteAttemptDelay = 50;
                lFileTarget.KeepFileOpen = true;

                lFileTarget.AutoFlush = true;
                lFileTarget.BufferSize = 32768;

                lFileTarget.ForceMutexConcurrentWrites = true;
                lFileTarget.NetworkWrites = false;
                lFileTarget.OpenFileCacheTimeout = 60;

                lFileTarget.EnableFileDelete = true;
                lFileTarget.Encoding = System.Text.Encoding.UTF8;

                LoggingConfiguration lConfig = new LoggingConfiguration();
                lConfig.AddTarget( lFileTarget );
                lConfig.AddRuleForAllLevels( lFileTarget );
                LogManager.ConfigurationReloaded += __configReloadHandler;

                //// For debugging configurations
                ConsoleTarget lDebugConsole = new ConsoleTarget();
                lDebugConsole.Name = "Console";
                lConfig.AddTarget( lDebugConsole );
                lConfig.AddRuleForAllLevels( lDebugConsole );

                LogManager.Configuration = lConfig;
            }

            // The logger is named after this class, so the start-up lines go to that class's own
            // log file.
            Logger lLogger = LogManager.GetCurrentClassLogger();
            lLogger.Info( "Started running {0} in '{1}'", moduleName, Assembly.GetExecutingAssembly().Location );
            // The format places the banner twice, each copy after a new line.
            lLogger.Info( System.Environment.NewLine + "{0}" + System.Environment.NewLine + "{0}", "********** PROCESS START ***********" );
        }

        private static void OnConfigurationReloaded( object sender, LoggingConfigurationReloadedEventArgs e )
        {
            // A failed reload rethrows its exception from inside the event handler.
            if ( !e.Succeeded )
                throw e.Exception;
        }

        private static string GetFileTargetPath( string startPath = null )
        {
            // A null startPath keeps the previously stored path. The current directory "." is used
            // only when nothing has been stored yet.
            if ( startPath != null )
                __definedStartPath = startPath;
            else if ( __definedStartPath == null )
                __definedStartPath = ".";

            __definedStartPath = Path.GetFullPath( __definedStartPath );
            // The start path is made absolute and given a trailing backslash. For example,
            // C:\App\bin becomes C:\App\bin\, and the logs folder resolves to C:\App\Logs\.
            if ( __definedStartPath[__definedStartPath.Length - 1] != '\\' )
                __definedStartPath += '\\';

            // This assignment also sets LogsDir, which stays null until InitializeLogging has run.
            return __definedLogsDir = Path.GetFullPath( Path.Combine( __definedStartPath, @"..\Logs\" ) );
        }
    }
}
