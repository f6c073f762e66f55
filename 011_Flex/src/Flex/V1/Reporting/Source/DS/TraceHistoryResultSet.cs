/*
 * Carries one record of event-history values as settable properties. Each accessor only reads or
 * writes its own private field, with no validation, conversion or link between fields, so values
 * come back exactly as assigned. The using directive supplies DateTime for the two
 * Nullable<DateTime> members. Every property is virtual, so a subclass can override any accessor.
 */
using System;
namespace PrilaRio.dnaFusion.Flex.V1.Reporting
{
    public  class TraceHistoryResultSet
    {
        /// <summary>
        /// TransID is a plain int, so an instance whose TransID was never assigned reports 0 rather
        /// than a missing value.
        /// </summary>
        private int _transID;
        private int? _sSPTransIndex;
        /// <summary>
        /// Nullable&lt;DateTime&gt; is the same type as DateTime?. Null here means no time was set,
        /// whereas default(DateTime) would be the year-1 minimum, so a reader needs a HasValue or
        /// null check before using .Value.
        /// </summary>
        private Nullable<DateTime> _eventDateTime;
        private int _site;
        private int _controller;
        private int _subcontroller;
        private int _rDR_PTNumber;
        private int? _pointType;
        /// <summary>
        /// Source is a short?, so an assigned value must fit the 16-bit range -32768 to 32767. A
        /// wider int needs an explicit cast at the call site.
        /// </summary>
        private short? _source;
        private int? _sourceNumber;
        private int? _transType;
        private int? _eventTypeIndex;
        /// <summary>
        /// TenantID, AntipassbackZone, DistributionMask and ElevatorID are non-nullable here. An
        /// unset value reads as 0 and can't be told apart from a real 0.
        /// </summary>
        private int _tenantID;
        private int _antipassbackZone;
        private int _distributionMask;
        private decimal? _keyNumber;
        private int _elevatorID;
        /// <summary>
        /// Name, data and description strings start as null, not empty, so code that formats them
        /// has to allow for null.
        /// </summary>
        private string _lastName;
        private string _firstName;
        private string _transactionData;
        private int? _cameraID;
        /// <summary>
        /// Display is a bool that starts false until set, so it cannot carry an unknown state.
        /// </summary>
        private bool _display;
        private int? _cardFlags;
        private string _hardwareDescription;
        private int? _facilityCode;
        /// <summary>
        /// PanelTime is held separately from EventDateTime. Nothing here compares or syncs the two,
        /// so they may differ or one may be null.
        /// </summary>
        private Nullable<DateTime> _panelTime;
        /// <summary>
        /// PackedAddress and KeyNumber are decimal?, which keeps the exact digits assigned without
        /// floating-point rounding.
        /// </summary>
        private decimal? _packedAddress;
        private int? _dNAUSN;
        private int? _alarmID;
        private string _addressDescription;
        private string _transactionDescription;

        public virtual int TransID
        {
            set { this._transID = value; }
            get { return this._transID; }
        }
        public virtual int? SSPTransIndex
        {
            set { this._sSPTransIndex = value; }
            get { return this._sSPTransIndex; }
        }
        public virtual Nullable<DateTime> EventDateTime
        {
            set { this._eventDateTime = value; }
            get { return this._eventDateTime; }
        }
        public virtual int Site
        {
            set { this._site = value; }
            get { return this._site; }
        }
        public virtual int Controller
        {
            set { this._controller = value; }
            get { return this._controller; }
        }
        public virtual int Subcontroller
        {
            set { this._subcontroller = value; }
            get { return this._subcontroller; }
        }
        /// <summary>
        /// RDR_PTNumber is a non-nullable int while PointType is nullable, so a record can carry a
        /// number while its type is null.
        /// </summary>
        public virtual int RDR_PTNumber
        {
            set { this._rDR_PTNumber = value; }
            get { return this._rDR_PTNumber; }
        }
        public virtual int? PointType
        {
            set { this._pointType = value; }
            get { return this._pointType; }
        }
        public virtual short? Source
        {
            set { this._source = value; }
            get { return this._source; }
        }
        public virtual int? SourceNumber
        {
            set { this._sourceNumber = value; }
            get { return this._sourceNumber; }
        }
        public virtual int? TransType
        {
            set { this._transType = value; }
            get { return this._transType; }
        }
        public virtual int? EventTypeIndex
        {
            set { this._eventTypeIndex = value; }
            get { return this._eventTypeIndex; }
        }
        public virtual int TenantID
        {
            set { this._tenantID = value; }
            get { return this._tenantID; }
        }
        public virtual int AntipassbackZone
        {
            set { this._antipassbackZone = value; }
            get { return this._antipassbackZone; }
        }
        public virtual int DistributionMask
        {
            set { this._distributionMask = value; }
            get { return this._distributionMask; }
        }
        public virtual decimal? KeyNumber
        {
            set { this._keyNumber = value; }
            get { return this._keyNumber; }
        }
        public virtual int ElevatorID
        {
            set { this._elevatorID = value; }
            get { return this._elevatorID; }
        }
        public virtual string LastName
        {
            set { this._lastName = value; }
            get { return this._lastName; }
        }
        public virtual string FirstName
        {
            set { this._firstName = value; }
            get { return this._firstName; }
        }
        public virtual string TransactionData
        {
            set { this._transactionData = value; }
            get { return this._transactionData; }
        }
        public virtual int? CameraID
        {
            set { this._cameraID = value; }
            get { return this._cameraID; }
        }
        public virtual bool Display
        {
            set { this._display = value; }
            get { return this._display; }
        }
        public virtual int? CardFlags
        {
            set { this._cardFlags = value; }
            get { return this._cardFlags; }
        }
        public virtual string HardwareDescription
        {
            set { this._hardwareDescription = value; }
            get { return this._hardwareDescription; }
        }
        public virtual int? FacilityCode
        {
            set { this._facilityCode = value; }
            get { return this._facilityCode; }
        }
        public virtual Nullable<DateTime> PanelTime
        {
            set { this._panelTime = value; }
            get { return this._panelTime; }
        }
        public virtual decimal? PackedAddress
        {
            set { this._packedAddress = value; }
            get { return this._packedAddress; }
        }
        public virtual int? DNAUSN
        {
            set { this._dNAUSN = value; }
            get { return this._dNAUSN; }
        }
        public virtual int? AlarmID
        {
            set { this._alarmID = value; }
            get { return this._alarmID; }
        }
        public virtual string AddressDescription
        {
            set { this._addressDescription = value; }
            get { return this._addressDescription; }
        }
        /// <summary>
        /// TransactionDescription is only stored. It is not derived from TransType, EventTypeIndex
        /// or TransactionData.
        /// </summary>
        public virtual string TransactionDescription
        {
            set { this._transactionDescription = value; }
            get { return this._transactionDescription; }
        }
    }
}
