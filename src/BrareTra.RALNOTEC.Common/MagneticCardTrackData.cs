namespace BrareTra.RALNOTEC.Common
{
  /// <summary>
  ///   Represents a DTO class that corresponds to magnetic card data on a card reader, encapsulating the track number and
  ///   track data of the card.
  /// </summary>
  [System.Serializable]
  [System.Xml.Serialization.XmlType(AnonymousType = true)]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Diagnostics.DebuggerStepThrough]
  public class MagneticCardTrackData
  {
    #region Member Declarations

    /// <summary>
    /// Unlike the other card DTOs this type has no XmlRoot, so its element name comes from whatever
    /// member or serializer writes it.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private short trackNumber;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string trackData;
    #endregion

    #region Properties/Indexers

    /// <summary>
    ///   Gets or sets the track number on a card reader.
    /// </summary>
    /// <value>The track number on a card reader.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "trackNumber")]
    public short Number
    {
      // Held as a short, so a trackNumber outside -32768 to 32767 or not numeric fails
      // deserialization. No other range is checked here.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this.trackNumber;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.trackNumber = value;
      }
    }

    /// <summary>
    ///   Gets or sets the track data on magnetic card.
    /// </summary>
    /// <value>The track data on magnetic card.</value>
    [System.Xml.Serialization.XmlElement(ElementName = "trackData")]
    public string Data
    {
      // Serialized as trackData. The setter stores any string, including null, without checks.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this.trackData;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.trackData = value;
      }
    }
    #endregion

    #region Constructor

    /// <summary>
    ///   Instantiate a new instance of the <see cref="T:BrareTra.RALNOTEC.Common.MagneticCardTrackData"/> class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MagneticCardTrackData()
    {
    }
    #endregion
  }
}
