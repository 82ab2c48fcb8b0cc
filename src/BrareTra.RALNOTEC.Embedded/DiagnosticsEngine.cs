using NLog;
using System;
using System.Collections.Generic;

namespace BrareTra.RALNOTEC.Embedded
{
    /// <summary>
    /// Writes diagnostics to the log of a category
    /// </summary>
    public static class DiagnosticsEngine
    {
        /// <summary>
        /// Logs a warning
        /// </summary>
        /// <param name="message">What happened</param>
        /// <param name="source">Where it happened</param>
        /// <param name="exception">The exception that describes it</param>
        /// <param name="category">The log to write to</param>
        /// <param name="data">Values that describe the state</param>
        public static void LogWarning(string message, string source, Exception exception, string category, Dictionary<string, object> data = null)
        {
            Log(LogLevel.Warn, message, source, exception, category, data);
        }

        /// <summary>
        /// Logs an error
        /// </summary>
        /// <param name="message">What happened</param>
        /// <param name="source">Where it happened</param>
        /// <param name="exception">The exception that describes it</param>
        /// <param name="category">The log to write to</param>
        /// <param name="data">Values that describe the state</param>
        public static void LogError(string message, string source, Exception exception, string category, Dictionary<string, object> data = null)
        {
            Log(LogLevel.Error, message, source, exception, category, data);
        }

        private static void Log(LogLevel level, string message, string source, Exception exception, string category, Dictionary<string, object> data)
        {
            var logEvent = new LogEventInfo(level, category, message) { Exception = exception };
            logEvent.Properties["Source"] = source;
            if (data != null)
            {
                foreach (var item in data)
                    logEvent.Properties[item.Key] = item.Value;
            }
            LogManager.GetLogger(category).Log(logEvent);
        }
    }
}
