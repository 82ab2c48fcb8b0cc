namespace BrareTra.RALNOTEC.Embedded
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using BrareTra.RALNOTEC.Models;

  /// <summary>
  /// Embedded policy for Konica Minolta Copiers.
  /// </summary>
  public class KonicaEmbeddedConfiguration : EmbeddedConfiguration
  {
    /// <summary>
    /// Gets the type of copier this is for.
    /// </summary>
    public override PACopierType Type => PACopierType.KonicaEmbedded;

    /// <summary>
    /// Gets or sets the MFP hostname or IP address.
    /// </summary>
    public string MFPHostOrIP { get; set; }

    /// <summary>
    /// Gets or sets the IUM server hostname used by the Konica Copier.
    /// </summary>
    public string IUMKonicaServer { get; set; }

    /// <summary>
    /// Gets or sets the IUM application number.
    /// </summary>
    public int AppNumber { get; set; } = 31395;

    /// <summary>
    /// Gets the default documents name.
    /// </summary>
    public string DefaultDocumentName => this.ReleaseListOrder == ReleaseSortOption.BySubmission ? "Released by BrareTra" : "*";

    public override List<RestrictionFunctionType> SupportedRestrictions
    {
      get
      {
        var funcs = base.SupportedRestrictions ?? new List<RestrictionFunctionType>();
        funcs.AddRange(new[] { RestrictionFunctionType.Copy, RestrictionFunctionType.CopyBW, RestrictionFunctionType.CopyColor, RestrictionFunctionType.Scan, RestrictionFunctionType.ScanBW, RestrictionFunctionType.ScanColor, RestrictionFunctionType.Print, RestrictionFunctionType.PrintBW, RestrictionFunctionType.PrintColor, RestrictionFunctionType.Fax, RestrictionFunctionType.Email });
        return funcs.Where(f => f != RestrictionFunctionType.PrintColorAny).ToList();
      }
    }

    public KonicaEmbeddedConfiguration()
      : base()
    {
    }
  }
}
