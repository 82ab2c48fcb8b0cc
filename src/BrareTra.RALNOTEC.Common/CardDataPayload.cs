namespace BrareTra.RALNOTEC.Common
{
  /// <summary>
  ///   Represents a DTO class that corresponds to a card data payload encapsulating the avatar schema version of the
  ///   payload, the
  ///   type of card reader device, the card data from the card and the reader information representing the card reader device
  ///   type.
  /// </summary>
  [System.Serializable]
  [System.Xml.Serialization.XmlType(AnonymousType = true)]
  [System.Xml.Serialization.XmlRoot(ElementName = "cardDataPayload", Namespace = "", IsNullable = false)]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Diagnostics.DebuggerStepThrough]
  public class CardDataPayload
  {
    #region Member Declarations

    /// <summary>
    /// Fields are hidden from the debugger and reached through the properties; [Serializable]
    /// persists them by field name, so renaming a field changes that format.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private PayloadSchemaVersion schemaVersion;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private CardDataPayloadType cardDataPayloadType;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private PayloadData payloadData;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ReaderInfo readerInfo;
    #endregion

    #region Properties/Indexers

    /// <summary>
    ///   Gets or sets the avatar schema version of card data payload.
    /// </summary>
    /// <value>The avatar schema version of card data payload.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "schemaVersion")]
    public PayloadSchemaVersion SchemaVersion
    {
      // Serialized as schemaVersion. The root element cardDataPayload is declared in no namespace,
      // so documents must not qualify it for this class to read them.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this.schemaVersion;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.schemaVersion = value;
      }
    }

    /// <summary>
    ///   Gets or sets the type of card reader device from which the card data was acquired.
    /// </summary>
    /// <value>The type of card reader device from which the card data was acquired.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "cardReaderType")]
    public CardDataPayloadType CardDataPayloadType
    {
      // The XML element is cardReaderType, not the property name, so anything reading or writing
      // the document has to use cardReaderType.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this.cardDataPayloadType;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.cardDataPayloadType = value;
      }
    }

    /// <summary>
    ///   Gets or sets the generic card payload data read from the card once it has been tapped.
    /// </summary>
    /// <value>The generic card payload data read from the card once it has been tapped.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "cardData")]
    public PayloadData PayloadData
    {
      // Written under the element name cardData. The element names inside it come from the
      // PayloadData type, not from this class.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this.payloadData;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.payloadData = value;
      }
    }

    /// <summary>
    ///   Gets or sets the reader information corresponding to the card reader device corresponding to the card reader type.
    /// </summary>
    /// <value>The reader information corresponding to the card reader device corresponding to the card reader type.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "readerInfo")]
    public ReaderInfo ReaderInfo
    {
      // Holds the reader device's vendorID and productID. These share element names with the
      // card's own ids in ProximityCardData, so the enclosing element decides which is meant.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this.readerInfo;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.readerInfo = value;
      }
    }
    #endregion

    #region Constructor

    /// <summary>
    ///   Instantiates a new instance of the <see cref="T:BrareTra.RALNOTEC.Common.CardDataPayload"/> class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CardDataPayload()
    {
    }
    #endregion
  }
}
