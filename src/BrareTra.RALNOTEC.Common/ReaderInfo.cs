namespace BrareTra.RALNOTEC.Common
{
  /// <summary>
  ///   Represents a DTO class corresponding to the reader information encapsulating the card vendor id
  ///   and card product id corresponding to the card
  ///   reader device.
  /// </summary>
  [System.Serializable]
  [System.Xml.Serialization.XmlType(AnonymousType = true)]
  [System.Xml.Serialization.XmlRoot(ElementName = "readerInfo", Namespace = "", IsNullable = false)]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Diagnostics.DebuggerStepThrough]
  public class ReaderInfo
  {
    #region Member Declarations

    /// <summary>
    /// Hidden from the debugger so values show only through the properties; [Serializable] persists
    /// these fields by name, so renaming them alters that format.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string vendorId;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string productId;
    #endregion

    #region Properties/Indexers

    /// <summary>
    ///   Gets or sets the card reader device vendor id.
    /// </summary>
    /// <value>The card reader device vendor id.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "vendorID")]
    public string VendorId
    {
      // Serialized as vendorID, the same element name ProximityCardData uses for the card. Here it
      // belongs to the reader device.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this.vendorId;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.vendorId = value;
      }
    }

    /// <summary>
    ///   Gets or sets the card reader device product id.
    /// </summary>
    /// <value>The card reader device product id.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "productID")]
    public string ProductId
    {
      // Written as productID with a capital ID; any string, including null, is stored unchecked.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this.productId;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.productId = value;
      }
    }
    #endregion

    #region Constructor

    /// <summary>
    ///   Instantiates a new instance of the <see cref="T:BrareTra.RALNOTEC.Common.ReaderInfo"/> class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ReaderInfo()
    {
    }
    #endregion
  }
}
