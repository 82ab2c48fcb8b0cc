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

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<Models.PageSet> pageSets;

		public MobileJob()
		{
		}

		public int SubmittedByUserId
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

		public int SubmittedToQueueId
		{
            get
            {
                return 0;
            }
            set
            {
            }
		}

		public string SubmittedFrom
		{
            get
            {
                return null;
            }
            set
            {
            }
		}

		public bool IsDuplex
		{
            get
            {
                return true;
            }
            set
            {
            }
		}

		public bool IsColor
		{
            get
            {
                return true;
            }
            set
            {
            }
		}

		public bool Collate
		{
            get
            {
                return true;
            }
            set
            {
            }
		}

		public int Copies
		{
            get
            {
                return 0;
            }
            set
            {
            }
		}

		public string DocumentName
		{
            get
            {
                return null;
            }
            set
            {
            }
		}

		public double DatePrinted
		{
            get
            {
                return 0;
            }
            set
            {
            }
		}

        [XmlIgnore]
        public bool IsAnonymous
        {
            get
            {
                return true;
            }
        }

        [XmlIgnore]
        public Models.PASecureSubmissionState InitialState
        {
            get
            {
                return default(Models.PASecureSubmissionState);
            }
            set
            {
            }
        }

        [XmlElement("InitialState")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int InitialStateSerialize
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [XmlIgnore]
        public Models.PASecureJobDataType DataType
		{
            get
            {
                return default(Models.PASecureJobDataType);
            }
            set
            {
            }
		}

        [XmlElement("DataType")]
        [System.ComponentModel.Browsable(false)]
	    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int DataTypeSerialize
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        
        [XmlIgnore]
        public Models.PATransactionFrom TransactionFrom
        {
            get
            {
                return default(Models.PATransactionFrom);
            }
            set
            {
            }
        }

        [XmlElement("TransactionFrom")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int TransactionFromSerialize
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public string JobIdentifier
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public List<Models.PageSet> PageSets
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
	}
}
