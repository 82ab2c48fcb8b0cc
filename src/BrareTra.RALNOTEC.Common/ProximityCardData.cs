namespace BrareTra.RALNOTEC.Common
{
  /// <summary>
  ///   Represents a DTO class that corresponds to proximity card data acquired from RFID, encapsulating the card vendor id,
  ///   product id, bit length, data size and data of the card.
  /// </summary>
  [System.Serializable]
  [System.Xml.Serialization.XmlType(AnonymousType = true)]
  [System.Xml.Serialization.XmlRoot(ElementName = "proximityCardData", Namespace = "", IsNullable = false)]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Diagnostics.DebuggerStepThrough]
  public class ProximityCardData
  {
    #region Member Declarations

    /// <summary>
    /// All fields are hidden from the debugger and reached through the properties; [Serializable]
    /// persists them by field name.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string vendorId;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string productId;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string bitLength;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private long size;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string data;
    #endregion

    #region Properties/Indexers

    /// <summary>
    ///   Gets or sets the card vendor id.
    /// </summary>
    /// <value>The card vendor id.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "vendorID")]
    public string VendorId
    {
      // Written as vendorID with a capital ID. This is the card's vendor, kept apart from
      // ReaderInfo.VendorId for the reader device.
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
    ///   Gets or sets the card product id.
    /// </summary>
    /// <value>The card product id.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "productID")]
    public string ProductId
    {
      // Written as productID; the card's product, not the reader device's.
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

    /// <summary>
    ///   Gets or sets the card bit length in binary from the card.
    /// </summary>
    /// <value>The card bit length in binary from the card.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "bitLength", DataType = "integer")]
    public string BitLength
    {
      // Declared as xs:integer in the XML but held as a string, so this class applies no numeric
      // parse or range to it.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this.bitLength;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.bitLength = value;
      }
    }

    /// <summary>
    ///   Gets or sets the proximity card data size in bytes.
    /// </summary>
    /// <value>The proximity card data size in bytes.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "proxDataSize")]
    public long Size
    {
      // A byte count, independent of BitLength. Nothing here checks it against BitLength or
      // against Data, and a missing proxDataSize leaves it at 0.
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
    ///   Gets or sets the Base64 encoded crypted string representing the proximity card data from the card.
    /// </summary>
    /// <value>The Base64 encoded crypted string representing the proximity card data from the card.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "proxData")]
    public string Data
    {
      // Serialized as proxData. It stays null when the element is absent, and any string is stored
      // unchecked.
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
    ///   Instantiates a new instance of the <see cref="T:BrareTra.RALNOTEC.Common.ProximityCardData"/> class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ProximityCardData()
    {
    }
    #endregion
  }
}
