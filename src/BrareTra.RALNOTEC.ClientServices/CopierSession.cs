/*
 * Groups a copier and its licence flag with the custom fields, pricing paper sizes and common
 * settings that go with it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    public class CopierSession
    {
        public bool Unlicensed { get; set; }
        public Copier Copier { get; set; }
        public List<CustomField> AllFields { get; set; }
        public List<PricingPaperSize> AllSizes { get; set; }
        public CommonSettings Settings { get; set; }
    }
}
