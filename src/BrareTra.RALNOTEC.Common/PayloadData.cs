/*
 * Defines data classes for XmlSerializer. PayloadSchemaVersion holds a three-part version number.
 * PayloadData holds optional card readings, one element per card kind, plus a wrapped list of
 * magnetic tracks. Each property passes straight to its private field with no validation, so the
 * serializer sees exactly what was assigned. The XML attributes fix element names that differ from
 * the property names, and both classes are anonymous types, so no named schema type stands for
 * them.
 */
namespace BrareTra.RALNOTEC.Common {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PayloadSchemaVersion {
        
        /// <summary>
        /// Version parts are shorts, which are value types, so all three are always serialized, as
        /// 0 when never set, and each ranges from -32768 to 32767.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private short majorVersionField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private short minorVersionField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private short revisionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="MajorVersion", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short MajorVersion {
            // MajorVersion, MinorVersion and Revision serialize as unqualified elements, which
            // carry no namespace.
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="MinorVersion", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short MinorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Revision", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PayloadData {
        
        /// <summary>
        /// Each card field is a reference that stays null until set, and a null one is left out of
        /// the XML rather than written as an empty element.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ProximityCardData proximityCardDataField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private BarcodeCardData barcodeCardDataField;
        
        /// <summary>
        /// The element is named magBulkCardData while the property is BulkMagneticData, so renaming
        /// the element breaks reading XML that uses the current name.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private BulkMagneticCardData magBulkCardDataField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private GenericCardData genericCardDataField;
        
        /// <summary>
        /// Serialized as a tracks wrapper holding one unqualified track element per entry.
        /// IsNullable=false keeps null entries from being written as nil elements.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MagneticCardTrackData[] tracksField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="proximityCardData")]
        public ProximityCardData ProximityData {
            // ProximityData maps to proximityCardData, and BarcodeData and GenericData follow the
            // same lower-case element pattern.
            get {
                return this.proximityCardDataField;
            }
            set {
                this.proximityCardDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="barcodeCardData")]
        public BarcodeCardData BarcodeData {
            get {
                return this.barcodeCardDataField;
            }
            set {
                this.barcodeCardDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="magBulkCardData")]
        public BulkMagneticCardData BulkMagneticData {
            get {
                return this.magBulkCardDataField;
            }
            set {
                this.magBulkCardDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="genericCardData")]
        public GenericCardData GenericData {
            get {
                return this.genericCardDataField;
            }
            set {
                this.genericCardDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(ElementName="tracks")]
        [System.Xml.Serialization.XmlArrayItemAttribute(ElementName="track", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public MagneticCardTrackData[] MagneticTrackData {
            // Returns the stored array itself, so changes to its elements show up in this
            // instance.
            get {
                return this.tracksField;
            }
            set {
                this.tracksField = value;
            }
        }
    }
}
