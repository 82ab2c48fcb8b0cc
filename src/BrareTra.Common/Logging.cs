using System;
using NLog;

namespace BrareTra.Common
{
    /// <summary>
    /// Writes log entries under a category
    /// </summary>
    public static class Logging
    {
        public static void LogDebug(string category, string message)
        {
            LogManager.GetLogger(category).Debug(message);
        }

        public static void LogError(string category, Exception ex)
        {
            LogManager.GetLogger(category).Error(ex);
        }
    }
}
