namespace BrareTra.RALNOTEC.ClientServices
{
  public enum PAReleaseQueueHealth
  {
    Green,
    Yellow,
    Red,
  }
}
