using System;
using NLog;

namespace BrareTra.RALNOTEC.Models
{
  /// <summary>
  /// Client-side error handling of the models
  /// </summary>
  public static class PA7Client
  {
    private static readonly ILogger logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Logs an exception that a model operation caught
    /// </summary>
    public static void HandleException(Exception ex)
    {
      logger.Error(ex);
    }
  }
}
