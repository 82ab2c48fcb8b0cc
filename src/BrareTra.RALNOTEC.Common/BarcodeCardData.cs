namespace BrareTra.RALNOTEC.Common
{
  /// <summary>
  ///   <para>
  ///     Represents a data transfer object (DTO) class that corresponds to barcode card data encapsulating the card data size
  ///     in bytes and the data of the card.
  ///   </para>
  /// </summary>
  [System.Serializable]
  [System.Xml.Serialization.XmlType(AnonymousType = true)]
  [System.Xml.Serialization.XmlRoot(ElementName = "barcodeCardData", Namespace = "", IsNullable = false)]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Diagnostics.DebuggerStepThrough]
  public class BarcodeCardData
  {
    #region Member Declarations

    /// <summary>
    /// Hidden from the debugger so values appear once, through Size and Data; [Serializable]
    /// persists these fields by name, so renaming them changes that format.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private long size;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string data;
    #endregion

    #region Properties/Indexers

    /// <summary>
    ///   Gets or sets the barcode card data size in bytes.
    /// </summary>
    /// <value>The barcode card data size in bytes.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "barcodeDataSize")]
    public long Size
    {
      // Nothing ties this to the length of Data, and the setter takes any value. A missing
      // barcodeDataSize element leaves it at 0.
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
    ///   Gets or sets the Base64 encoded crypted string representing the barcode card data.
    /// </summary>
    /// <value>The Base64 encoded crypted string representing the barcode card data.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "barcodeData")]
    public string Data
    {
      // The XML name barcodeData is the wire contract, so renaming the property alone does not
      // change documents. The value stays null until set or read.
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
    ///   Instantiates a new instance of the <see cref="T:BrareTra.RALNOTEC.Common.BarcodeCardData"/> class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public BarcodeCardData()
    {
    }
    #endregion
  }
}
