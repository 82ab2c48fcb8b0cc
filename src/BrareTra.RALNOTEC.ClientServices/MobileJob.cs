/*
 * Holds the queue details of a job sent from a mobile source as plain backing fields behind get
 * and set properties, marked for binary and XML serialization. The three enum-typed properties are
 * hidden from XmlSerializer and each is paired with an int property over the same field, so the
 * XML carries the enum's number under the original element name. IsAnonymous is read-only, derived
 * from the submitting user id and left out of XML. No setter validates or copies its input.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Xml.Serialization;

namespace BrareTra.RALNOTEC.ClientServices
{
	/// <summary>
	/// An object representing Mobile Job Queue Information
	/// </summary>
	[Serializable()]
	public class MobileJob
	{
        /// <summary>
        /// Each backing field is hidden from the debugger, so the debugger shows only the matching
        /// public property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int submittedByUserId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int submittedToQueueId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string submittedFrom;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isDuplex;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isColor;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool collate;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int copies;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentName;

        /// <summary>
        /// Stored as a double with no conversion here; the property passes the number through
        /// unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double datePrinted;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Models.PASecureSubmissionState initialState;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Models.PASecureJobDataType dataType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Models.PATransactionFrom transactionFrom;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jobIdentifier;

        /// <summary>
        /// Has no initializer, so PageSets is null on a new instance until a caller or the
        /// deserializer assigns a list.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<Models.PageSet> pageSets;

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to build the object while reading
		/// XML.
		/// </summary>
		public MobileJob()
		{
		}

		public int SubmittedByUserId
        {
            get
            {
                return this.submittedByUserId;
            }
            set
            {
                this.submittedByUserId = value;
            }
        }

		public int SubmittedToQueueId
		{
            get
            {
                return this.submittedToQueueId;
            }
            set
            {
                this.submittedToQueueId = value;
            }
		}

		public string SubmittedFrom
		{
            get
            {
                return this.submittedFrom;
            }
            set
            {
                this.submittedFrom = value;
            }
		}

		public bool IsDuplex
		{
            get
            {
                return this.isDuplex;
            }
            set
            {
                this.isDuplex = value;
            }
		}

		public bool IsColor
		{
            get
            {
                return this.isColor;
            }
            set
            {
                this.isColor = value;
            }
		}

		public bool Collate
		{
            get
            {
                return this.collate;
            }
            set
            {
                this.collate = value;
            }
		}

		/// <summary>
		/// No range check is made, so zero or a negative count is stored as given.
		/// </summary>
		public int Copies
		{
            get
            {
                return this.copies;
            }
            set
            {
                this.copies = value;
            }
		}

		public string DocumentName
		{
            get
            {
                return this.documentName;
            }
            set
            {
                this.documentName = value;
            }
		}

		public double DatePrinted
		{
            get
            {
                return this.datePrinted;
            }
            set
            {
                this.datePrinted = value;
            }
		}

        /// <summary>
        /// Not stored; it is true only while submittedByUserId equals
        /// Models.Constants.AnonymousUserId, so assigning that id to SubmittedByUserId makes it
        /// true. With no setter it is skipped on XML output.
        /// </summary>
        [XmlIgnore]
        public bool IsAnonymous
        {
            get
            {
                return this.submittedByUserId == Models.Constants.AnonymousUserId;
            }
        }

        /// <summary>
        /// Hidden from XML so the enum is written only through InitialStateSerialize; this property
        /// and that one read and write the same initialState field.
        /// </summary>
        [XmlIgnore]
        public Models.PASecureSubmissionState InitialState
        {
            get
            {
                return this.initialState;
            }
            set
            {
                this.initialState = value;
            }
        }

        /// <summary>
        /// Writes initialState as its int under the element name InitialState. When reading, any
        /// int is cast to the enum with no range check, so a number with no named member is kept as
        /// it is. The Browsable and EditorBrowsable attributes hide it from designers and code
        /// completion.
        /// </summary>
        [XmlElement("InitialState")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int InitialStateSerialize
        {
            get
            {
                return (int)this.initialState;
            }
            set
            {
                this.initialState = (Models.PASecureSubmissionState)value;
            }
        }

        [XmlIgnore]
        public Models.PASecureJobDataType DataType
		{
            get
            {
                return this.dataType;
            }
            set
            {
                this.dataType = value;
            }
		}

        /// <summary>
        /// Same pattern as InitialStateSerialize over the dataType field; setting this or DataType
        /// changes the value seen by both.
        /// </summary>
        [XmlElement("DataType")]
        [System.ComponentModel.Browsable(false)]
	    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int DataTypeSerialize
        {
            get
            {
                return (int)this.dataType;
            }
            set
            {
                this.dataType = (Models.PASecureJobDataType)value;
            }
        }
        
        [XmlIgnore]
        public Models.PATransactionFrom TransactionFrom
        {
            get
            {
                return this.transactionFrom;
            }
            set
            {
                this.transactionFrom = value;
            }
        }

        /// <summary>
        /// Carries transactionFrom as an int under the element name TransactionFrom; an unknown
        /// number is cast to the enum without a check.
        /// </summary>
        [XmlElement("TransactionFrom")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int TransactionFromSerialize
        {
            get
            {
                return (int)this.transactionFrom;
            }
            set
            {
                this.transactionFrom = (Models.PATransactionFrom)value;
            }
        }

        public string JobIdentifier
        {
            get
            {
                return this.jobIdentifier;
            }
            set
            {
                this.jobIdentifier = value;
            }
        }

        /// <summary>
        /// The getter returns the stored list itself and the setter stores the caller's reference,
        /// so later changes to that list through either side show up in this job.
        /// </summary>
        public List<Models.PageSet> PageSets
        {
            get
            {
                return this.pageSets;
            }
            set
            {
                this.pageSets = value;
            }
        }
	}
}
