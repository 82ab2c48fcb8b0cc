namespace BrareTra.RALNOTEC.ClientServices
{
  public enum JobBalanceResult
  {
    Okay,
    ExceedsUser,
    ExceedsCustomValue,
  }
}
