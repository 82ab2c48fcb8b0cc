/*
 * Holds one print job's submission data: who sent it, from which machine and process, to which
 * device, document and driver details, tracking and secure-release options, costing drivers and
 * custom field values. ToByteArray and FromByteArray write and read the fields in one fixed order,
 * and Clone chains the two to build an independent copy, while CopyTo and the copy constructor
 * make a shallow copy that shares reference-typed members. Enum properties are excluded from XML
 * and mirrored by int properties under the same element names, so XML holds numbers. RefreshCalcs
 * combines the costing drivers with the user, process and custom-field cost modifiers to produce
 * page counts, unit costs and totals in a new JobCalculations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace BrareTra.RALNOTEC.Models
{
  /// <summary>
  /// The enum-typed properties are XmlIgnore and each has an int mirror whose XmlElement name
  /// matches, so XML stores the numeric value once. Collate is XmlIgnore with no mirror, so it is
  /// left out of XML but still goes through the binary round-trip.
  /// </summary>
  [Serializable]
  public class JobSubmission
  {
    /// <summary>
    /// Backing fields are hidden from the debugger, so the debugger shows the public properties
    /// instead.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int pId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int puId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CostModifier pUserModifier;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int pDeviceId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pDeviceDisplayName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private PATransactionFrom pTransactionFrom;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private PAJobType pJobType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pComputerName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pProcessName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CostModifier pProcessModifier;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pOperatingSystem;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pComments;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pDocumentName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pPrintDriverName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pPrintDriverVersion;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool pColorMode;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool pPrintedToFile;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool pPrinterPopEarly;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool pSuppressPopup;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private PATrackOption pTrackOption;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int pSecureQueueId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private PASecureOption pSecureOption;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int pLocalSpoolJobId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pClientVersion;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool pCollate;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double pDatePrinted;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool pUpdateBalances;
    /// <summary>
    /// May be null. HasPageSets checks for null, and RefreshCalcs substitutes an empty
    /// JobCostDrivers.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private JobCostDrivers pCosting;
    /// <summary>
    /// Stays null until SetCustomFieldValue creates it or CustomValues is assigned. RefreshCalcs
    /// skips it when null.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<CustomFieldValue> pCustomValues;

    public JobSubmission()
    {
    }

    /// <summary>
    /// Shallow copy through CopyTo, so the new instance shares the source's modifiers, Costing and
    /// CustomValues list. A null copyFrom throws NullReferenceException.
    /// </summary>
    public JobSubmission(JobSubmission copyFrom)
    {
      copyFrom.CopyTo(this);
      // CopyTo does not touch PAJobStatus, so the status is assigned here. It is the same object,
      // not a copy.
      this.PAJobStatus = copyFrom.PAJobStatus;
    }

    /// <summary>
    /// Not written by ToByteArray. An instance from FromByteArray or Clone therefore gets this
    /// fresh default status, not the source's.
    /// </summary>
    [XmlIgnore]
    public PAJobStatus PAJobStatus { get; set; } = new PAJobStatus();

    /// <summary>
    /// The write order here is the read order in FromByteArray. Adding, removing or reordering a
    /// field must be done in both places, or every later field is read from the wrong bytes. Any
    /// exception goes to PA7Client.HandleException, and the method returns null.
    /// </summary>
    protected internal byte[] ToByteArray()
    {
      try
      {
        MemoryStream ms = new MemoryStream();
        BinaryWriter bw = new BinaryWriter(ms);
        //Write properties
        this.Id.Binary(bw);
        this.UserId.Binary(bw);
        this.UserModifier.Binary(bw);
        this.DeviceId.Binary(bw);
        this.DeviceDisplayName.Binary(bw);
        this.TransactionFrom.Binary(bw);
        this.JobType.Binary(bw);
        this.ComputerName.Binary(bw);
        this.ProcessName.Binary(bw);
        this.ProcessModifier.Binary(bw);
        this.OperatingSystem.Binary(bw);
        this.Comments.Binary(bw);
        this.DocumentName.Binary(bw);
        this.PrintDriverName.Binary(bw);
        this.PrintDriverVersion.Binary(bw);
        this.ColorMode.Binary(bw);
        this.PrintedToFile.Binary(bw);
        this.PrinterPopEarly.Binary(bw);
        this.SuppressPopup.Binary(bw);
        this.TrackOption.Binary(bw);
        this.SecureQueueId.Binary(bw);
        this.SecureOption.Binary(bw);
        this.LocalSpoolJobId.Binary(bw);
        this.ClientVersion.Binary(bw);
        this.Collate.Binary(bw);
        this.DatePrinted.Binary(bw);
        this.UpdateBalances.Binary(bw);
        this.Costing.Binary(bw);
        this.CustomValues.Binary(bw);
        // ToArray returns only the bytes written so far, not the whole stream buffer.
        return ms.ToArray();
      }
      catch (Exception ex)
      {
        PA7Client.HandleException(ex);
        return null;
      }
    }

    /// <summary>
    /// Reads the fields in exactly the order ToByteArray wrote them. The enum fields come back as
    /// Int32 and are cast without a range check. A truncated or mismatched buffer throws, for
    /// example EndOfStreamException. The exception goes to PA7Client.HandleException and the method
    /// returns null.
    /// </summary>
    protected internal static JobSubmission FromByteArray(byte[] serializedData)
    {
      try
      {
        // A null serializedData makes this constructor throw ArgumentNullException, which the
        // catch below turns into a null result.
        MemoryStream ms = new MemoryStream(serializedData);
        BinaryReader br = new BinaryReader(ms);
        JobSubmission submit = new JobSubmission();
        submit.Id = br.ReadInt32();
        submit.UserId = br.ReadInt32();
        submit.UserModifier = br.ReadObject<CostModifier>();
        submit.DeviceId = br.ReadInt32();
        submit.DeviceDisplayName = br.ReadString();
        submit.TransactionFrom = (PATransactionFrom)br.ReadInt32();
        submit.JobType = (PAJobType)br.ReadInt32();
        submit.ComputerName = br.ReadString();
        submit.ProcessName = br.ReadString();
        submit.ProcessModifier = br.ReadObject<CostModifier>();
        submit.OperatingSystem = br.ReadString();
        submit.Comments = br.ReadString();
        submit.DocumentName = br.ReadString();
        submit.PrintDriverName = br.ReadString();
        submit.PrintDriverVersion = br.ReadString();
        submit.ColorMode = br.ReadBoolean();
        submit.PrintedToFile = br.ReadBoolean();
        submit.PrinterPopEarly = br.ReadBoolean();
        submit.SuppressPopup = br.ReadBoolean();
        submit.TrackOption = (PATrackOption)br.ReadInt32();
        submit.SecureQueueId = br.ReadInt32();
        submit.SecureOption = (PASecureOption)br.ReadInt32();
        submit.LocalSpoolJobId = br.ReadInt32();
        submit.ClientVersion = br.ReadString();
        submit.Collate = br.ReadBoolean();
        submit.DatePrinted = br.ReadDouble();
        submit.UpdateBalances = br.ReadBoolean();
        submit.Costing = br.ReadObject<JobCostDrivers>();
        submit.CustomValues = br.ReadList<CustomFieldValue>();
        return submit;
      }
      catch (Exception ex)
      {
        PA7Client.HandleException(ex);
        return null;
      }
    }

    /// <summary>
    /// Deep copy made by a binary round-trip, so the clone does not share the modifiers, Costing or
    /// CustomValues list. Both inner methods catch their own exceptions and return null, so a
    /// failed round-trip returns null here. The catch that returns this only runs for exceptions
    /// that escape those methods.
    /// </summary>
    public JobSubmission Clone()
    {
      try
      {
        byte[] bytes = this.ToByteArray();
        return FromByteArray(bytes);
      }
      catch (Exception ex)
      {
        PA7Client.HandleException(ex);
        return this;
      }
    }

    /// <summary>
    /// Copies every serialized field. Reference-typed values (modifiers, Costing, CustomValues) are
    /// shared, not duplicated, so changing them through either instance affects both. PAJobStatus
    /// is not copied.
    /// </summary>
    public void CopyTo(JobSubmission copyTo)
    {
      copyTo.Id = this.Id;
      copyTo.UserId = this.UserId;
      copyTo.UserModifier = this.UserModifier;
      copyTo.DeviceId = this.DeviceId;
      copyTo.DeviceDisplayName = this.DeviceDisplayName;
      copyTo.TransactionFrom = this.TransactionFrom;
      copyTo.JobType = this.JobType;
      copyTo.ComputerName = this.ComputerName;
      copyTo.ProcessName = this.ProcessName;
      copyTo.ProcessModifier = this.ProcessModifier;
      copyTo.OperatingSystem = this.OperatingSystem;
      copyTo.Comments = this.Comments;
      copyTo.DocumentName = this.DocumentName;
      copyTo.PrintDriverName = this.PrintDriverName;
      copyTo.PrintDriverVersion = this.PrintDriverVersion;
      copyTo.ColorMode = this.ColorMode;
      copyTo.PrintedToFile = this.PrintedToFile;
      copyTo.PrinterPopEarly = this.PrinterPopEarly;
      copyTo.SuppressPopup = this.SuppressPopup;
      copyTo.TrackOption = this.TrackOption;
      copyTo.SecureQueueId = this.SecureQueueId;
      copyTo.SecureOption = this.SecureOption;
      copyTo.LocalSpoolJobId = this.LocalSpoolJobId;
      copyTo.ClientVersion = this.ClientVersion;
      copyTo.Collate = this.Collate;
      copyTo.DatePrinted = this.DatePrinted;
      copyTo.UpdateBalances = this.UpdateBalances;
      copyTo.Costing = this.Costing;
      copyTo.CustomValues = this.CustomValues;
    }

    /// <summary>
    /// Replaces by name: any existing entry with an equal Name is removed, and the new value is
    /// appended at the end of the list. A value whose Name is null is ignored, and a null value
    /// throws. Name comparison uses Equals, so it is case-sensitive for strings.
    /// </summary>
    public void SetCustomFieldValue(CustomFieldValue value)
    {
      if (pCustomValues == null) { this.pCustomValues = new List<CustomFieldValue>(); }
      if (value.Name != null)
      {
        // SingleOrDefault throws InvalidOperationException if the list already holds two entries
        // with this name. That can happen when CustomValues was assigned directly. An entry with a
        // null Name in that list throws NullReferenceException here.
        CustomFieldValue oldval = (from v in pCustomValues
                                   where v.Name.Equals(value.Name)
                                   select v).SingleOrDefault();
        if (oldval != null) { this.pCustomValues.Remove(oldval); }

        this.pCustomValues.Add(value);
      }
    }

    public int Id 
    {
      get { return this.pId; }
      set 
      {
        this.pId = value;
      }
    }

    public virtual int UserId
    {
      get { return this.puId; }
      set 
      {
        this.puId = value;
      }
    }

    public CostModifier UserModifier
    {
      get => this.pUserModifier;
      set
      {
        this.pUserModifier = value;
      }
    }

    public virtual int DeviceId
    {
      get { return this.pDeviceId; }
      set 
      {
        this.pDeviceId = value;
      }
    }

    /// <summary>
    /// True only when the transaction came from iOS or CloudPrint.
    /// </summary>
    public bool IsMobile =>
            this.pTransactionFrom == PATransactionFrom.iOS || this.pTransactionFrom == PATransactionFrom.CloudPrint;

    /// <summary>
    /// True only when Costing and its PageSets exist and PageSets holds at least one set.
    /// </summary>
    public bool HasPageSets =>
            this.pCosting != null && this.pCosting.PageSets != null && this.pCosting.PageSets.Count > 0;

    public string DeviceDisplayName
    {
      get => this.pDeviceDisplayName;
      set
      {
        this.pDeviceDisplayName = value;
      }
    }

    [XmlIgnore]
    public PATransactionFrom TransactionFrom
    {
      get => this.pTransactionFrom;
      set
      {
        this.pTransactionFrom = value;
      }
    }

    /// <summary>
    /// XML mirror of TransactionFrom. It is hidden from editors and designers, and it writes the
    /// enum's integer value under the "TransactionFrom" element.
    /// </summary>
    [XmlElement("TransactionFrom")]
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public int TransactionFromSerialize
    {
      get { return (int)this.pTransactionFrom; }
      set { this.pTransactionFrom = (PATransactionFrom)value; }
    }

    /// <summary>
    /// Any track option other than NotTracked counts as tracked.
    /// </summary>
    public bool IsTracked()
    {
      return this.pTrackOption != PATrackOption.NotTracked;
    }

    [XmlIgnore]
    public PAJobType JobType {
      get { return this.pJobType; }
      set { this.pJobType = value; }
    }

    /// <summary>
    /// XML mirror of JobType, stored as its integer value.
    /// </summary>
    [XmlElement("JobType")]
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public int JobTypeSerialize
    {
      get { return (int)this.pJobType; }
      set { this.pJobType = (PAJobType)value; }
    }

    public string ComputerName
    {
      get { return this.pComputerName; }
      set 
      {
        this.pComputerName = value;
      }
    }

    public string ProcessName
    {
      get { return this.pProcessName; }
      set 
      {
        this.pProcessName = value;
      }
    }

    public CostModifier ProcessModifier
    {
      get => this.pProcessModifier;
      set
      {
        this.pProcessModifier = value;
      }
    }

    public string OperatingSystem
    {
      get { return this.pOperatingSystem; }
      set 
      {
        this.pOperatingSystem = value;
      }
    }

    public string Comments
    {
      get { return this.pComments; }
      set 
      {
        this.pComments = value;
      }
    }

    public string DocumentName
    {
      get { return this.pDocumentName; }
      set 
      {
        this.pDocumentName = value;
      }
    }

    public string PrintDriverName
    {
      get { return this.pPrintDriverName; }
      set 
      {
        this.pPrintDriverName = value;
      }
    }

    public string PrintDriverVersion
    {
      get { return this.pPrintDriverVersion; }
      set 
      {
        this.pPrintDriverVersion = value;
      }
    }

    public bool ColorMode
    {
      get { return this.pColorMode; }
      set 
      {
        this.pColorMode = value;
      }
    }

    public bool PrintedToFile
    {
      get { return this.pPrintedToFile; }
      set 
      {
        this.pPrintedToFile = value;
      }
    }

    public bool PrinterPopEarly
    {
      get { return this.pPrinterPopEarly; }
      set 
      {
        this.pPrinterPopEarly = value;
      }
    }

    public bool SuppressPopup
    {
      get { return this.pSuppressPopup; }
      set 
      {
        this.pSuppressPopup = value;
      }
    }

    [XmlIgnore]
    public PATrackOption TrackOption
    {
      get => this.pTrackOption;
      set
      {
        this.pTrackOption = value;
      }
    }

    /// <summary>
    /// XML mirror of TrackOption, stored as its integer value.
    /// </summary>
    [XmlElement("TrackOption")]
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public int TrackOptionSerialize
    {
      get { return (int)this.pTrackOption; }
      set { this.pTrackOption = (PATrackOption)value; }
    }

    public int SecureQueueId
    {
      get { return this.pSecureQueueId; }
      set 
      {
        this.pSecureQueueId = value;
      }
    }

    [XmlIgnore]
    public PASecureOption SecureOption
    {
      get => this.pSecureOption;
      set
      {
        this.pSecureOption = value;
      }
    }

    public int LocalSpoolJobId
    {
      get { return this.pLocalSpoolJobId; }
      set 
      {
        this.pLocalSpoolJobId = value;
      }
    }

    /// <summary>
    /// XML mirror of SecureOption, stored as its integer value.
    /// </summary>
    [XmlElement("SecureOption")]
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public int SecureOptionSerialize
    {
      get { return (int)this.pSecureOption; }
      set { this.pSecureOption = (PASecureOption)value; }
    }


    public string ClientVersion
    {
      get { return this.pClientVersion; }
      set 
      {
        this.pClientVersion = value;
      }
    }

    [XmlIgnore]
    public bool Collate
    {
      get { return this.pCollate; }
      set 
      {
        this.pCollate = value;
      }
    }

    public double DatePrinted
    {
      get { return this.pDatePrinted; }
      set 
      {
        this.pDatePrinted = value;
      }
    }

    public bool UpdateBalances
    {
      get { return this.pUpdateBalances; }
      set { this.pUpdateBalances = value; }
    }

    public JobCostDrivers Costing
    {
      get { return this.pCosting; }

      set
      {
        this.pCosting = value;
      }
    }

    public List<CustomFieldValue> CustomValues
    {
      get { return this.pCustomValues; }
      set { this.pCustomValues = value; }
    }

    /// <summary>
    /// Builds a new JobCalculations on each call and does not store it. It reads Costing, the user
    /// and process modifiers and each custom value's modifier, and leaves the job unchanged.
    /// </summary>
    public JobCalculations RefreshCalcs()
    {
      JobCalculations calcs = new JobCalculations();
      JobCostDrivers costing = this.pCosting ?? new JobCostDrivers();
      // Copies below 1 count as 1. This keeps page totals non-negative in count and makes the
      // division for MinimumCost safe.
      int copies = Math.Max(costing.Copies, 1);
      List<CostModifier> modifiers = new List<CostModifier> { this.pUserModifier, this.pProcessModifier };
      if (this.pCustomValues != null)
        modifiers.AddRange(this.pCustomValues.Select(v => v.Modifier));
      // Null modifiers are dropped, including a null user or process modifier and custom values
      // that carry no modifier.
      modifiers.RemoveAll(m => m == null);
      List<CostModifier> unitModifiers = modifiers.Where(m => m.ModifierType == PAModifierOption.UnitCost).ToList();
      List<CostModifier> addedModifiers = modifiers.Where(m => m.ModifierType == PAModifierOption.AddedCost).ToList();
      // Every modifier that is neither UnitCost nor AddedCost is treated as a percentage modifier.
      List<CostModifier> percentages = modifiers.Except(unitModifiers).Except(addedModifiers).ToList();

      // Page counts are multiplied by copies. For example, a colour set with Pages 5 and Sheets 3
      // at 2 copies adds 10 logical and 6 physical colour pages.
      foreach (PageSet set in costing.PageSets)
      {
        if (set.IsColor)
        {
          calcs.LogicalColorPages += set.Pages * copies;
          calcs.PhysicalColorPages += set.Sheets * copies;
        }
        else
        {
          calcs.LogicalBWPages += set.Pages * copies;
          calcs.PhysicalBWPages += set.Sheets * copies;
        }
      }
      calcs.LogicalPages = calcs.LogicalBWPages + calcs.LogicalColorPages;
      calcs.PhysicalPages = calcs.PhysicalBWPages + calcs.PhysicalColorPages;
      // CountAsPhysical picks sheets rather than logical pages as the billable units.
      calcs.TotalBWUnits = costing.CountAsPhysical ? calcs.PhysicalBWPages : calcs.LogicalBWPages;
      calcs.TotalColorUnits = costing.CountAsPhysical ? calcs.PhysicalColorPages : calcs.LogicalColorPages;
      calcs.TotalUnits = calcs.TotalBWUnits + calcs.TotalColorUnits;

      // B&W pages, colour pages and added costs with the given percentage modifiers
      Func<IEnumerable<CostModifier>, decimal[]> price = applied =>
      {
        // costs[0] sums B&W page cost, costs[1] colour page cost, and costs[2] added cost.
        decimal[] costs = new decimal[3];
        decimal none = 0m;
        foreach (PageSet set in costing.PageSets)
        {
          // A set's own nonzero UnitCost takes precedence. Otherwise the base B&W or colour cost
          // is used, depending on the set. bw and color start equal, and only the one matching the
          // set is charged. The third ref slot, none, is not used in the result.
          decimal bw = set.UnitCost != 0m ? set.UnitCost : (set.IsColor ? costing.BaseColorUnitCost : costing.BaseBWUnitCost);
          decimal color = bw;
          // Unit-cost modifiers are applied before percentage modifiers, so percentages act on the
          // already adjusted unit price.
          unitModifiers.ForEach(m => m.AddCostModifiers(ref bw, ref color, ref none));
          foreach (CostModifier m in applied)
            m.AddPercentageModifiers(ref bw, ref color, ref none);
          // Uses the same unit choice and copies factor as TotalBWUnits and TotalColorUnits, so
          // dividing by those totals later gives an average unit cost.
          int units = (costing.CountAsPhysical ? set.Sheets : set.Pages) * copies;
          costs[set.IsColor ? 1 : 0] += units * (set.IsColor ? color : bw);
        }
        decimal noBW = 0m, noColor = 0m;
        // Added-cost modifiers accumulate into costs[2] once per job, not per page set. The
        // percentage modifiers are then applied to that sum.
        addedModifiers.ForEach(m => m.AddCostModifiers(ref noBW, ref noColor, ref costs[2]));
        foreach (CostModifier m in applied)
          m.AddPercentageModifiers(ref noBW, ref noColor, ref costs[2]);
        return costs;
      };
      decimal[] priced;
      // With UseHighest or UseLowest, price runs once per percentage modifier, each time with that
      // modifier alone. The result array with the largest or smallest total is kept, so only one
      // percentage takes effect. In every other case, including when there are no percentages, all
      // percentages are applied together.
      if (costing.PercentageModifierOption == PAPercentageModifierOption.UseHighest && percentages.Count > 0)
        priced = percentages.Select(p => price(new[] { p })).OrderByDescending(c => c.Sum()).First();
      else if (costing.PercentageModifierOption == PAPercentageModifierOption.UseLowest && percentages.Count > 0)
        priced = percentages.Select(p => price(new[] { p })).OrderBy(c => c.Sum()).First();
      else
        priced = price(percentages);

      // Average unit cost is the priced total divided by units. For example, 12.00 over 40 units
      // gives 0.30. With zero units it is 0.
      calcs.AdjustedBWUnitCost = calcs.TotalBWUnits > 0 ? priced[0] / calcs.TotalBWUnits : 0m;
      calcs.AdjustedColorUnitCost = calcs.TotalColorUnits > 0 ? priced[1] / calcs.TotalColorUnits : 0m;
      calcs.AdjustedAddedCosts = priced[2];
      // Override flags replace the computed values. The Adjusted fields still hold the computed
      // values for comparison.
      calcs.ActualBWUnitCost = costing.OverrodeCostPerUnit ? costing.OverriddenBWUnitCost : calcs.AdjustedBWUnitCost;
      calcs.ActualColorUnitCost = costing.OverrodeCostPerUnit ? costing.OverriddenColorUnitCost : calcs.AdjustedColorUnitCost;
      calcs.ActualAddedCosts = costing.OverrodeAddedCosts ? costing.OverriddenAddedCosts : calcs.AdjustedAddedCosts;
      // Without an override, the priced totals are used directly rather than the average unit cost
      // times units. With an override, cost is rebuilt from units times the overridden unit costs.
      decimal pagesCost = costing.OverrodeCostPerUnit
        ? calcs.TotalBWUnits * calcs.ActualBWUnitCost + calcs.TotalColorUnits * calcs.ActualColorUnitCost
        : priced[0] + priced[1];
      calcs.TotalCost = pagesCost + calcs.ActualAddedCosts;
      // Cost of a single copy's pages plus the full added costs. For example, pagesCost 12 at 3
      // copies with 2 added gives 4 + 2 = 6, against a TotalCost of 14.
      calcs.MinimumCost = pagesCost / copies + calcs.ActualAddedCosts;
      return calcs;
    }
  }

}
