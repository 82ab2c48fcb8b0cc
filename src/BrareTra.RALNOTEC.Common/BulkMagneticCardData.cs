namespace BrareTra.RALNOTEC.Common
{
  /// <summary>
  ///   <para>
  ///     Represents a data transfer object (DTO) class that corresponds to bulk magnetic card data encapsulating the bulk
  ///     magnetic card data size in
  ///     bytes and the bulk magnetic card data read or recorded on the card.
  ///   </para>
  /// </summary>
  [System.Serializable]
  [System.Xml.Serialization.XmlType(AnonymousType = true)]
  [System.Xml.Serialization.XmlRoot(ElementName = "magBulkCardData", Namespace = "", IsNullable = false)]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Diagnostics.DebuggerStepThrough]
  public class BulkMagneticCardData
  {
    #region Member Declarations

    /// <summary>
    /// Hidden from the debugger so values show only through the properties; [Serializable] stores
    /// these fields by name, so renaming them breaks that stored form.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private long size;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string data;
    #endregion

    #region Properties/Indexers

    /// <summary>
    ///   Gets or sets the bulk magnetic card data size in bytes.
    /// </summary>
    /// <value>The bulk magnetic card data size in bytes.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "magBulkDataSize")]
    public long Size
    {
      // Stored as given and not checked against Data; an absent magBulkDataSize element leaves 0,
      // and negative values are accepted.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this.size;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.size = value;
      }
    }

    /// <summary>
    ///   Gets or sets the Base64 encoded crypted string representing the bulk magnetic card data.
    /// </summary>
    /// <value>The Base64 encoded crypted string representing the bulk magnetic card data from the card.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "magBulkData")]
    public string Data
    {
      // Serialized under magBulkData regardless of the property name. It stays null when the
      // element is absent, and any string is accepted unchecked.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this.data;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.data = value;
      }
    }
    #endregion

    #region Constructor

    /// <summary>
    ///   Instantiates a new instance of the <see cref="T:BrareTra.RALNOTEC.Common.BulkMagneticCardData"/> class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public BulkMagneticCardData()
    {
    }
    #endregion
  }
}
