/*
 * Holds one row of a trace history result as a plain mutable object. Each value sits in a private
 * field and is read and written only through its matching public property, with no checks,
 * conversion or logic in between. No property depends on another, so they can be set in any order.
 * Any field left unset keeps its default.
 */
using System;
using PrilaRio.dnaFusion.Flex.V1.Persistence;
using PrilaRio.dnaFusion.Flex.V1.Services.Utility;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess;

namespace PrilaRio.dnaFusion.Flex.V1.Reporting
{ 
	  /// <summary>
	  /// The class declares no constructor, so it gets the implicit parameterless one: TransID
	  /// starts at 0, Display at false, and the strings and nullable values at null.
	  /// </summary>
	  public class TraceHistoryByMPGResultSet
    {
        private int _transID;
        private Nullable<int> _sSPTransIndex;
        private Nullable<DateTime> _eventDateTime;
        private Nullable<DateTime> _panelTime;
        private string _addressDescription;
        /// <summary>
        /// This nullable decimal is stored exactly as given; the class never unpacks it or relates
        /// it to AddressDescription.
        /// </summary>
        private Nullable<decimal>  _packedAddress;
        private Nullable<int> _eventTypeIndex;
        private string _transactionDescription;
        /// <summary>
        /// Unlike most fields here, this is a plain bool rather than a nullable one, so it cannot
        /// mark a missing value and reads false until set.
        /// </summary>
        private bool _display;
        private string _transactionData;
        
        /// <summary>
        /// Every property is virtual, so a subclass can override any getter or setter and change
        /// how a value is stored or returned.
        /// </summary>
        public virtual int TransID
        {
            get
            {
                return _transID;
            }
            set
            {
                _transID = value;
            }
        }
        public virtual Nullable<int> SSPTransIndex
        {
            get
            {
                return _sSPTransIndex;
            }
            set
            {
                _sSPTransIndex = value;
            }
        }
        
        public virtual Nullable<DateTime> EventDateTime
        {
            get
            {
                return _eventDateTime;
            }
            set
            {
                _eventDateTime = value;
            }
        }
        public virtual Nullable<DateTime> PanelTime
        {
            get
            {
                return _panelTime;
            }
            set
            {
                _panelTime = value;
            }
        }
        public virtual string AddressDescription
        {
            get
            {
                return _addressDescription;
            }
            set
            {
               _addressDescription = value;
            }
        }
        public virtual Nullable<decimal> PackedAddress
        {
            get
            {
                return _packedAddress;
            }
            set
            {
                _packedAddress = value;
            }
        }
        public virtual Nullable<int> EventTypeIndex
        {
            get
            {
                return _eventTypeIndex;
            }
            set
            {
               _eventTypeIndex = value;
            }
        }
        public virtual string TransactionDescription
        {
            get
            {
                return _transactionDescription;
            }
            set
            {
               _transactionDescription = value;
            }
        }
        public virtual bool Display
        {
            get
            {
                return _display;
            }
            set
            {
               _display = value;
            }
        }

        /// <summary>
        /// The value is kept exactly as given, with no trimming or null check, so an empty string
        /// and null stay distinct.
        /// </summary>
        public virtual string TransactionData
        {
            get { return _transactionData; }
            set { _transactionData = value; }
        }
    }

    }
