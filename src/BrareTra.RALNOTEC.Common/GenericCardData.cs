namespace BrareTra.RALNOTEC.Common
{
  /// <summary>
  ///   <para>
  ///     Represents a DTO class that corresponds to generic card data encapsulating the card data size in bytes and the data
  ///     of the card.
  ///   </para>
  ///   <para>
  ///     This class is used for card reading technology that does not map directly to other card reader types supported by the
  ///     system.
  ///   </para>
  /// </summary>
  [System.Serializable]
  [System.Xml.Serialization.XmlType(AnonymousType = true)]
  [System.Xml.Serialization.XmlRoot(ElementName = "genericCardData", Namespace = "", IsNullable = false)]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Diagnostics.DebuggerStepThrough]
  public class GenericCardData
  {
    #region Member Declarations

    /// <summary>
    /// Hidden from the debugger so values appear only through Size and Data; [Serializable]
    /// persists these fields by name.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private long size;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string data;
    #endregion

    #region Properties/Indexers

    /// <summary>
    ///   Gets or sets the generic card data size in bytes.
    /// </summary>
    /// <value>The generic card data size in bytes.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "genDataSize")]
    public long Size
    {
      // Independent of Data: nothing here checks it against the payload length. A missing
      // genDataSize element leaves it at 0, and negatives are accepted.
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
    ///   Gets or sets the Base64 encoded crypted string representing the generic card data from the card.
    /// </summary>
    /// <value>The Base64 encoded crypted string representing the generic card data from the card.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "genData")]
    public string Data
    {
      // Serialized as genData, so renaming the property leaves the XML unchanged. It stays null
      // when the element is absent or never set.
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
    ///   Instantiates a new instance of the <see cref="T:BrareTra.RALNOTEC.Common.GenericCardData"/> class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public GenericCardData()
    {
    }
    #endregion
  }
}
