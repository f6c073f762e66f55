/*
 * Carries a single record of values as settable properties. Each property reads and writes only
 * its own private field, with no validation, conversion or rule linking fields, so a caller gets
 * back exactly what it assigned. Every member is virtual, so a subclass can replace any accessor.
 */
namespace PrilaRio.dnaFusion.Flex.V1.Reporting
{
    public  class HasAccessToResultSet
    {
        private string _address;
        private int _site;
        private int _sSP;
        private int _sSPAccessLevel;
        /// <summary>
        /// DoorID, TimeSchedule and TenantID are nullable, so null stays distinct from 0. The
        /// non-nullable ints here read 0 when never assigned, and the strings start as null.
        /// </summary>
        private int? _doorID;
        private int? _timeSchedule;
        private string _description;
        private string _aLDescription;
        private string _tsdesc;
        private int _keycardID;
        private int _accessLevel;
        private int? _tenantID;
        private string _cardHolder;
        /// <summary>
        /// Stored as decimal?, so a key number keeps the exact digits and scale it was given, and
        /// it may also be null.
        /// </summary>
        private decimal? _keyNumber;

        public virtual string Address
        {
            set { this._address = value; }
            get { return this._address; }
        }
        public virtual int Site
        {
            set { this._site = value; }
            get { return this._site; }
        }
        public virtual int SSP
        {
            set { this._sSP = value; }
            get { return this._sSP; }
        }
        public virtual int SSPAccessLevel
        {
            set { this._sSPAccessLevel = value; }
            get { return this._sSPAccessLevel; }
        }
        public virtual int? DoorID
        {
            set { this._doorID = value; }
            get { return this._doorID; }
        }
        public virtual int? TimeSchedule
        {
            set { this._timeSchedule = value; }
            get { return this._timeSchedule; }
        }
        public virtual string Description
        {
            set { this._description = value; }
            get { return this._description; }
        }
        public virtual string ALDescription
        {
            set { this._aLDescription = value; }
            get { return this._aLDescription; }
        }
        /// <summary>
        /// Any code that looks up this property by name must use this same lower-case spelling,
        /// because C# member names are case-sensitive.
        /// </summary>
        public virtual string tsdesc
        {
            set { this._tsdesc = value; }
            get { return this._tsdesc; }
        }
        public virtual int KeycardID
        {
            set { this._keycardID = value; }
            get { return this._keycardID; }
        }
        public virtual int AccessLevel
        {
            set { this._accessLevel = value; }
            get { return this._accessLevel; }
        }
        public virtual int? TenantID
        {
            set { this._tenantID = value; }
            get { return this._tenantID; }
        }
        public virtual string CardHolder
        {
            set { this._cardHolder = value; }
            get { return this._cardHolder; }
        }
        public virtual decimal? KeyNumber
        {
            set { this._keyNumber = value; }
            get { return this._keyNumber; }
        }
    }
}
