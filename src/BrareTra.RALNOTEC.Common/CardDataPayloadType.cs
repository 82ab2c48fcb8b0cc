using System;
using System.Xml.Serialization;

[Serializable]
[XmlType(AnonymousType = true)]
[XmlRoot(ElementName = "cardReaderType", Namespace = "", IsNullable = false)]
public enum CardDataPayloadType
{
  MagneticStripe,
  Proximity,
  Barcode,
  MagneticBulk,
  Generic,
}
