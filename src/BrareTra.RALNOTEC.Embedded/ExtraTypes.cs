namespace BrareTra.RALNOTEC.Embedded
{
    public enum ExtraTypes
    {
        None,
        StartCopy
    }
}
