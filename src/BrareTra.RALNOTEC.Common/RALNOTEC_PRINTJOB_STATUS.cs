namespace BrareTra.RALNOTEC.Common
{
  internal struct RALNOTEC_PRINTJOB_STATUS
  {
    public string DocumentName;
    public string MachineName;
    public string DataType;
    public byte[] DevMode;
    public uint Status;
  }
}
