/*
 * Describes custom fields and the query used to page through their values, both shaped for
 * XmlSerializer. A field's enum type travels as an int, and its parent and child ids mark links
 * between fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using BrareTra.RALNOTEC.Models;

namespace BrareTra.RALNOTEC.ClientServices
{
    [Serializable]
    public class CustomField
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public int ChildId { get; set; }
        public string Name { get; set; }
        [XmlIgnore]
        public PACustomFieldType Type { get; set; }

        //for serialization only => PACustomFieldType is not accepted by xmlserializer
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [XmlElement("Type")]
        public int TypeSerialize
        {
            get
            {
                return (int)this.Type;
            }
            set
            {
                this.Type = (PACustomFieldType)(value);
            }
        }

        public double LastUpdated { get; set; }

        /// <summary>
        /// A positive ChildId marks the field as a parent; zero or a negative id means no child
        /// link.
        /// </summary>
        public bool IsLinkedParent
        {
            get
            {
                return ((ChildId > 0));
            }
        }
        public bool IsLinkedChild
        {
            get
            {
                return ((ParentId > 0));
            }
        }
    }
    /// <summary>
    /// Carries one page request for a field's values, optionally narrowed by a parent value and
    /// search text, with a list for the matching values.
    /// </summary>
    [Serializable]
    public class CustomFieldValueSearch
    {
        public int FieldId { get; set; }
        public int ParentValueId { get; set; }
        public string SearchFor { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public int PageCount { get; set; }
        public List<CustomFieldValue> MatchingValues { get; set; }
    }
}
