namespace BrareTra.RALNOTEC.Embedded
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using BrareTra.RALNOTEC.Models;

  /// <summary>
  /// POCO implementation of the embedded access rules. 
  /// </summary>
  [Serializable]
  public abstract class EmbeddedConfiguration : IModelValidate
  {
    /// <summary>
    /// Gets the type of copier this is for.
    /// </summary>
    public abstract PACopierType Type { get; }

    /// <summary>
    /// Gets or sets the authentication type for the copier.
    /// </summary>
    public CopierAuthOption AuthOption { get; set; }

    /// <summary>
    /// Gets or sets the copier prompt settings.
    /// </summary>
    public PromptSettings PromptSettings { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to automatically release from reg ID.
    /// </summary>
    public bool ReleaseAuto { get; set; } = true;

    /// <summary>
    /// Gets or sets the sort order for ReleaseList.
    /// </summary>
    public ReleaseSortOption ReleaseListOrder { get; set; }

    /// <summary>
    /// Gets or sets the list of activities.
    /// </summary>
    public List<Activity> Activities { get; set; }

    /// <summary>
    /// Gets or sets the list of Restriction.
    /// </summary>
    public List<Restriction> Restrictions { get; set; }

    /// <summary>
    /// Gets or sets the list of LimitSettings.
    /// </summary>
    public LimitSettings LimitSettings { get; set; }
    
    /// <summary>
    /// Finds an instance of an Activity by ActivityType.
    /// </summary>
    /// <param name="activityType">The type of Activity to find.</param>
    /// <returns>The activity specified by the type. Null if not found.</returns>
    public Activity FindActivity(ActivityTypes activityType)
    {
      return this.Activities.Find(a => a.Type == activityType);
    }

    /// <summary>
    /// Gets a value indicating whether the embedded copier type can restrict Functions.
    /// </summary>
    public virtual bool CanRestrictFunctions => true;
    
    /// <summary>
    /// Gets a value indicating whether the embedded copier supports limits.
    /// </summary>
    public virtual bool SupportsLimits => true;

    /// <summary>
    /// Gets a list of the functions the embedded copier supports restricting.
    /// </summary>
    public virtual List<RestrictionFunctionType> SupportedRestrictions => null;

    /// <summary>
    /// Gets a value indicating whether the embedded copier supports restricting black and white.
    /// </summary>
    /// <param name="activityType">The Activity type to test.</param>
    /// <returns>False if the specified activity type does not support Black and White.</returns>
    public virtual bool CanRestrictBW(ActivityTypes activityType) => true;

    /// <summary>
    /// Gets a value indicating whether the embedded copier supports restricting Color.
    /// </summary>
    /// <param name="activityType">The Activity type to test.</param>
    /// <returns>False if the specified activity type does not support Color.</returns>
    public virtual bool CanRestrictColor(ActivityTypes activityType) => true;

    /// <summary>
    /// Gets the available authentication options for the embedded copier.
    /// </summary>
    public virtual List<CopierAuthOption> SupportedAuthOptions => null;

    /// <summary>
    /// Gets or sets a value indicating whether basic authentication requires a password.
    /// </summary>
    public bool RequirePassword { get; set; } = true;

    /// <summary>
    /// Gets or sets a value indicating whether network (domain) login authentication is allowed as a fallback.
    /// </summary>
    public bool AllowNetworkLoginFallback { get; set; } = true;

    /// <summary>
    /// Gets or sets a value indicating whether card registration is allowed.
    /// </summary>
    public bool AllowCardRegistration { get; set; } = true;

    /// <summary>
    /// Gets or sets a list of network domains that are allowed as a string (pipe delimited).
    /// </summary>
    public string Domains { get; set; }

    /// <summary>
    /// Converts the EmbeddedConfiguration to a POCO Basic Rules Owner.
    /// </summary>
    /// <returns>A new BasicRulesOwner object per the current configuration.</returns>
    public virtual BasicRulesOwner ToBasicRulesOwner()
    {
      var brules = new BasicRulesOwner
                     {
                       Type = this.Type,
                       AuthOption = this.AuthOption,
                       PromptSettings = this.PromptSettings,
                       ReleaseAuto = this.ReleaseAuto,
                       ReleaseListSort = this.ReleaseListOrder,
                       BWPolicy = Activity.CreatePolicy(this.Activities, ActivityTypes.Copy, AccessLevel.Restricted),
                       AllowNetworkLoginFallback = this.AllowNetworkLoginFallback,
                       RequirePassword = this.RequirePassword,
                       Domains = this.Domains,
                       AllowCardRegistration = this.AllowCardRegistration
                     };

      return brules;
    }

    /// <summary>
    /// Updates the EmbeddedConfiguration per the basic rules model.
    /// </summary>
    /// <param name="updateFrom">Object to update from.</param>
    public virtual void FromBasicRulesOwner(BasicRulesOwner updateFrom)
    {
      this.AuthOption = updateFrom.AuthOption;
      this.ReleaseAuto = updateFrom.ReleaseAuto;
      this.ReleaseListOrder = updateFrom.ReleaseListSort;
      this.PromptSettings = updateFrom.PromptSettings;
      this.AllowNetworkLoginFallback = updateFrom.AllowNetworkLoginFallback;
      this.RequirePassword = updateFrom.RequirePassword;
      this.Domains = updateFrom.Domains;
      this.AllowCardRegistration = updateFrom.AllowCardRegistration;
    }

    /// <summary>
    /// Sets the configuration to Unlock only. No copier password is required and functions are unrestricted.
    /// </summary>
    public virtual void SetToUnlockOnly()
    {
      this.Activities = this.Activities.Select(a => new ActivityNoLimit() { Type = a.Type, Policy = AccessLevel.Allowed }).Cast<Activity>().ToList();

      if (this.SupportsLimits)
      {
        this.LimitSettings = new LimitSettings();
      }

      this.Restrictions = new List<Restriction>();
      this.RequirePassword = false;
    }

    /// <summary>
    /// Validates the class instance.
    /// </summary>
    /// <returns>A ValidationState object.</returns>
    public virtual ValidateResult Validate()
    {
      var vs = new ValidateResult();
      vs.Combine(this.AuthOption.Validate());
      if (this.PromptSettings != null)
      {
        vs.Combine(this.PromptSettings.Validate());
      }

      foreach (var a in this.Activities)
      {
        vs.Combine(a.Validate());
      }

      if (this.SupportsLimits)
      {
        // Check Limits
        this.EnsureLimits(this.LimitSettings.Limits);
      }

      return vs;
    }

    /// <summary>
    /// Initializes Activities for a default configuration.
    /// </summary>
    public virtual void InitializeActivities()
    {
      // Foundation method.
    }

    /// <summary>
    /// Updates the EmbeddedConfiguration instance settings from a copy instance.
    /// </summary>
    /// <param name="copyFrom">EmbeddedConfiguration to read from.</param>
    public virtual void UpdateSettings(EmbeddedConfiguration copyFrom)
    {
      this.AuthOption = copyFrom.AuthOption;
      this.PromptSettings = copyFrom.PromptSettings;
      this.ReleaseAuto = copyFrom.ReleaseAuto;
      this.ReleaseListOrder = copyFrom.ReleaseListOrder;
      this.AllowNetworkLoginFallback = copyFrom.AllowNetworkLoginFallback;
      if (copyFrom.Activities != null)
      {
        this.Activities = copyFrom.Activities.Select(a => a.Clone()).ToList();
      }

      if (copyFrom.Restrictions != null)
      {
        this.Restrictions = copyFrom.Restrictions.Select(r => r.Clone()).ToList();
      }

      if (copyFrom.LimitSettings != null)
      {
        this.LimitSettings = copyFrom.LimitSettings.Clone();
      }

      this.RequirePassword = copyFrom.RequirePassword;
      this.Domains = copyFrom.Domains;
      this.AllowCardRegistration = copyFrom.AllowCardRegistration;
    }

    /// <summary>
    /// Converts the EmbeddedConfiguration to the device configuration of a copier.
    /// </summary>
    /// <returns>A new CopierConfiguration holding the serialized configuration.</returns>
    public CopierConfiguration ToDeviceConfiguration()
    {
      return new CopierConfiguration { Config = this.Serialize() };
    }

    /// <summary>
    /// Creates the EmbeddedConfiguration of a copier type from the device configuration of a copier.
    /// </summary>
    /// <param name="copierType">The type of copier.</param>
    /// <param name="copierConfiguration">The device configuration to read from.</param>
    /// <param name="mfpAdminPassword">The MFP admin password that an Obrefen configuration is encrypted with.</param>
    /// <returns>The configuration deserialized by the configuration class of the copier type.</returns>
    public static EmbeddedConfiguration Create(PACopierType copierType, CopierConfiguration copierConfiguration, string mfpAdminPassword = null)
    {
      return Create(copierType, mfpAdminPassword).Deserialize(copierConfiguration.Config);
    }

    /// <summary>
    /// Creates a new EmbeddedConfiguration of a copier type.
    /// </summary>
    /// <param name="copierType">The type of copier.</param>
    /// <param name="mfpAdminPassword">The MFP admin password of an Obrefen configuration.</param>
    /// <returns>A new configuration of the configuration class of the copier type.</returns>
    public static EmbeddedConfiguration Create(PACopierType copierType, string mfpAdminPassword = null)
    {
      EmbeddedConfiguration configuration;
      switch (copierType)
      {
        case PACopierType.HPEmbedded:
          configuration = new HPEmbeddedConfiguration();
          break;
        case PACopierType.KonicaEmbedded:
          configuration = new KonicaEmbeddedConfiguration();
          break;
        case PACopierType.KyoceraEmbedded:
          configuration = new KyoceraEmbeddedConfiguration();
          break;
        case PACopierType.LexmarkEmbedded:
          configuration = new LexmarkEmbeddedConfiguration();
          break;
        case PACopierType.ObrefenEmbedded:
          configuration = new ObrefenEmbeddedConfiguration { MFPAdminPassword = mfpAdminPassword };
          break;
        default:
          throw new NotSupportedException(copierType + " has no embedded configuration.");
      }

      configuration.Activities = new List<Activity>();
      configuration.Restrictions = new List<Restriction>();
      configuration.LimitSettings = new LimitSettings { Limits = new List<Limit>() };
      return configuration;
    }

    /// <summary>
    /// Serializes the class to a byte array.
    /// </summary>
    /// <returns>An array of bytes.</returns>
    public virtual byte[] Serialize()
    {
      return SerializeHelper.Serialize(this);
    }

    /// <summary>
    /// Deserializes EmbeddedPolicy from a byte array.
    /// </summary>
    /// <param name="configBytes">Bytes to deserialize from.</param>
    /// <returns>An EmbeddedPolicy class instance.</returns>
    public virtual EmbeddedConfiguration Deserialize(byte[] configBytes)
    {
      return SerializeHelper.DeserializeAs<EmbeddedConfiguration>(configBytes);
    }

    /// <summary>
    /// Checks that a string is an IP address.
    /// </summary>
    /// <param name="ipAddress">The string to check.</param>
    /// <returns>True if the string is an IP address.</returns>
    protected static bool ValidateIpAddress(string ipAddress)
    {
      return System.Net.IPAddress.TryParse(ipAddress, out _);
    }

    private void EnsureLimits()
    {
      this.EnsureLimits(null);
    }

    private void EnsureLimits(List<Limit> limits)
    {
      if (limits != null)
      {
        // We have limits to append.
        var typesToRemove = new List<ActivityTypes>();

        foreach (var chkLimit in limits)
        {
          var matchingActivities = this.Activities.Where(a => a.Type == chkLimit.ActivityType);
          if (matchingActivities != null)
          {
            foreach (var ma in matchingActivities)
            {
              typesToRemove.Add(ma.Type);
            }
          }
        }

        // Rebuild
        this.Activities = this.Activities.Where(a => !typesToRemove.Contains(a.Type)).ToList();
        foreach (var l in limits)
        {
          var current = this.FindActivity(l.ActivityType);
          if (current == null)
          {
            this.Activities.Add(new ActivityWithLimit(l));
          }
        }
      }
      else
      {
        // Reset to defaults.
        this.Activities = this.Activities.Where(a => a.Type == ActivityTypes.Fax).ToList();
        foreach (var chk in this.LimitSettings.Limits)
        {
          this.Activities.Add(new ActivityWithLimit(chk));
        }
      }
    }
  }
}
