namespace BrareTra.RALNOTEC.Embedded
{
  /// <summary>
  /// Access policy of an activity.
  /// </summary>
  public enum AccessLevel
  {
    Allowed,
    Restricted
  }
}
