namespace BrareTra.RALNOTEC.Embedded
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Access of a user group to the activities and functions of the copier.
  /// </summary>
  [Serializable]
  public class Restriction
  {
    /// <summary>
    /// Gets or sets the user group the restriction applies to.
    /// </summary>
    public int UserGroupID { get; set; }

    /// <summary>
    /// Gets or sets the activities the user group may use.
    /// </summary>
    public List<ActivityTypes> AccessOptions { get; set; } = new List<ActivityTypes>();

    /// <summary>
    /// Gets or sets the functions the user group may use.
    /// </summary>
    public List<RestrictionFunctionType> Functions { get; set; } = new List<RestrictionFunctionType>();

    /// <summary>
    /// Creates a copy of the restriction.
    /// </summary>
    /// <returns>A new Restriction with the same settings.</returns>
    public Restriction Clone()
    {
      return new Restriction
               {
                 UserGroupID = this.UserGroupID,
                 AccessOptions = new List<ActivityTypes>(this.AccessOptions),
                 Functions = new List<RestrictionFunctionType>(this.Functions)
               };
    }
  }
}
