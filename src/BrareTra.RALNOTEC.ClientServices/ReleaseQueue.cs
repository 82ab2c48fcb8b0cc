/*
 * Describes a release queue and its server for XmlSerializer. Health is ignored directly and
 * written through HealthSerialize as its int value. The cast back accepts any number.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace BrareTra.RALNOTEC.ClientServices
{
    public class ReleaseQueue
    {
        public int QueueId { get; set; }


        public string FriendlyName { get; set; }


        public string QueueServerName { get; set; }


        public string QueueServerUrl { get; set; }


        [XmlIgnore]
        public PAReleaseQueueHealth Health { get; set; }


        [XmlElement("Health")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int HealthSerialize
        {
            get
            {
                return (int)Health;
            }
            set
            {
                Health = (PAReleaseQueueHealth)value;
            }
        }
    }
}
