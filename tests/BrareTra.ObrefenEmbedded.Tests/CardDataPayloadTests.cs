using System.IO;
using BrareTra.RALNOTEC.Common;
using Newtonsoft.Json;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    public class CardDataPayloadTests
    {
        [Theory]
        [InlineData(CardDataPayloadType.MagneticStripe, "<tracks><track><trackNumber>2</trackNumber><trackData>;1234=5678?</trackData>")]
        [InlineData(CardDataPayloadType.Proximity, "<proximityCardData><vendorID>0x0c27</vendorID><productID>0x3bfa</productID><bitLength>26</bitLength><proxDataSize>4</proxDataSize><proxData>AQIDBA==</proxData>")]
        [InlineData(CardDataPayloadType.Barcode, "<barcodeCardData><barcodeDataSize>4</barcodeDataSize><barcodeData>AQIDBA==</barcodeData>")]
        [InlineData(CardDataPayloadType.MagneticBulk, "<magBulkCardData><magBulkDataSize>4</magBulkDataSize><magBulkData>AQIDBA==</magBulkData>")]
        [InlineData(CardDataPayloadType.Generic, "<genericCardData><genDataSize>4</genDataSize><genData>AQIDBA==</genData>")]
        public void PayloadOfEachCardTypeIsWrittenAndReadBackAsXml(CardDataPayloadType type, string cardXml)
        {
            var data = new PayloadData();
            switch (type)
            {
                case CardDataPayloadType.MagneticStripe:
                    data.MagneticTrackData = new[] { new MagneticCardTrackData { Number = 2, Data = ";1234=5678?" } };
                    break;
                case CardDataPayloadType.Proximity:
                    data.ProximityData = new ProximityCardData { VendorId = "0x0c27", ProductId = "0x3bfa", BitLength = "26", Size = 4, Data = "AQIDBA==" };
                    break;
                case CardDataPayloadType.Barcode:
                    data.BarcodeData = new BarcodeCardData { Size = 4, Data = "AQIDBA==" };
                    break;
                case CardDataPayloadType.MagneticBulk:
                    data.BulkMagneticData = new BulkMagneticCardData { Size = 4, Data = "AQIDBA==" };
                    break;
                default:
                    data.GenericData = new GenericCardData { Size = 4, Data = "AQIDBA==" };
                    break;
            }
            var payload = new CardDataPayload
            {
                SchemaVersion = new PayloadSchemaVersion { MajorVersion = 1, MinorVersion = 2, Revision = 3 },
                CardDataPayloadType = type,
                PayloadData = data,
                ReaderInfo = new ReaderInfo { VendorId = "0x1234", ProductId = "0x0001" }
            };
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(CardDataPayload));
            var xml = new StringWriter();

            serializer.Serialize(xml, payload);
            var read = (CardDataPayload)serializer.Deserialize(new StringReader(xml.ToString()));

            string text = xml.ToString().Replace("\r", "").Replace("\n", "").Replace("  ", "");
            Assert.Contains("<schemaVersion><MajorVersion>1</MajorVersion><MinorVersion>2</MinorVersion><Revision>3</Revision></schemaVersion>", text);
            Assert.Contains("<cardReaderType>" + type + "</cardReaderType><cardData>" + cardXml, text);
            Assert.Equal(JsonConvert.SerializeObject(payload), JsonConvert.SerializeObject(read));
        }
    }
}
