/*
 * Carries a job message with a title, text and custom event text, tagged with a type and a source.
 * Both enums are left out of XML and written as integers through hidden shadow properties.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BrareTra.RALNOTEC.Models
{
    public class JobMessage
    {
        [XmlIgnore]
        public PAJobMessageType Type { get; set; }

        [XmlIgnore]
        public PAJobMessageSource Source { get; set; }
        [XmlElement("Source")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int SourceSerialize
        {
            get => (int) Source;
            // An integer read from XML that PAJobMessageSource doesn't define is stored as None
            // instead of as an undefined enum value.
            set
            {
                if (Enum.IsDefined(typeof (PAJobMessageSource), value))
                    Source = (PAJobMessageSource) value;
                else
                    Source = PAJobMessageSource.None;
            }
        }

        [XmlElement("Type")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int TypeSerialize
        {
            get => (int) Type;
            // Undefined numbers map to None here as well, so Type and Source each load to a
            // defined value.
            set
            {
                if (Enum.IsDefined(typeof (PAJobMessageType), value))
                    Type = (PAJobMessageType) value;
                else
                    Type = PAJobMessageType.None;
            }
        }

        public string Title { get; set; }

        public string Message { get; set; }

        public string CustomEventMessage { get; set; }
    }
}
