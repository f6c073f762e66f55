/*
 * Carries one event record from XML-RPC, holding hardware, card and card holder fields plus
 * read-only helpers computed from them. Stored properties use the same guarded setter as the other
 * types here and call TriggerPropertyChanged only on a real change. The helpers are marked XmlSkip
 * and XmlRpc NonSerialized and are recomputed on every read. The card checks come from UserID and
 * the two card number strings, and the card flag views unpack CardFlags through
 * BitFields.GetDWordBits using the FLG_ constants. ImageUrl and PhotoSource build a photo link
 * from a Config and an APIKey that ServiceContainer resolves at read time.
 */
using System;
using System.Reflection;
using Common;
using Common.Config;
using CookComputing.XmlRpc;
using PrilaRio;
using PrilaRio.XML;
using FlexAPI;
using FlexAPI.Operators.V1;
using ConcurrentHashtable;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Serializable]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    [Obfuscation(Exclude=true)]
    public partial class DNAFusionEvent: ComplexType, ICardType, IPackedAddress, ICardFlags
	{
        /// <summary>
        /// Each FLG_ value is passed as the second argument to BitFields.GetDWordBits to select one
        /// field of CardFlags. How the number picks that field is defined by BitFields, so changing
        /// a constant changes which part of CardFlags a helper reads. The helpers that return bool
        /// compare the selected field to 1, while Priority, CardTypeEx, PerType and CardType return
        /// it as an int.
        /// </summary>
        const int FLG_ALARM = 257;
        const int FLG_BASICCARDTYPE = 6662;
        const int FLG_CARDTYPE = 3080;
        const int FLG_CONTRACT = 2305;
        const int FLG_NODEMAND = 5121;
        const int FLG_NOTE = 1537;
        const int FLG_OTHER = 1793;
        const int FLG_PERSONNEL = 5377;
        const int FLG_PHOTOCARD = 2817;
        const int FLG_PRIORITY = 516;
        const int FLG_TEMP = 2049;
        const int FLG_VISITOR = 2561;
        /// <summary>
        /// FLG_WATCH and FLG_WATCHED share the value 1 but have different roles. FLG_WATCH is the
        /// field selector handed to GetDWordBits, and FLG_WATCHED is the result that Watched
        /// expects, so editing one does not change how the other is used.
        /// </summary>
        const int FLG_WATCH = 1;
        const int FLG_WATCHED = 1;

        #region Flex Versioning
        [System.NonSerialized]
        public const string FlexVersion = "1.27";
        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        #endregion

        #region Propertes
        private int __CameraID;
        public virtual int CameraID
        {
            get
            {
                return __CameraID;
            }
            set
            {
                if (__CameraID != value)
                {
                    __CameraID = value;
                    TriggerPropertyChanged("CameraID", true, true);
                }
            }
        }

        private int __CardFlags;
        /// <summary>
        /// CardFlags is the only stored source for the card flag helpers. Its setter passes only
        /// the name CardFlags to TriggerPropertyChanged, not Watched, Priority or any other derived
        /// helper. The helpers cast it to uint before decoding.
        /// </summary>
        public virtual int CardFlags
        {
            get
            {
                return __CardFlags;
            }
            set
            {
                if (__CardFlags != value)
                {
                    __CardFlags = value;
                    TriggerPropertyChanged("CardFlags", true, true);
                }
            }
        }

        private string __CardNumber;
        /// <summary>
        /// The card helpers below treat CardNumber as absent when it is empty or exactly "0"; any
        /// other text, including "00", counts as a real number.
        /// </summary>
        public virtual string CardNumber
        {
            get
            {
                return __CardNumber;
            }
            set
            {
                if (__CardNumber != value)
                {
                    __CardNumber = value;
                    TriggerPropertyChanged("CardNumber", true, true);
                }
            }
        }

        private int __Controller;
        public virtual int Controller
        {
            get
            {
                return __Controller;
            }
            set
            {
                if (__Controller != value)
                {
                    __Controller = value;
                    TriggerPropertyChanged("Controller", true, true);
                }
            }
        }

        private bool __Display;
        public virtual bool Display
        {
            get
            {
                return __Display;
            }
            set
            {
                if (__Display != value)
                {
                    __Display = value;
                    TriggerPropertyChanged("Display", true, true);
                }
            }
        }

        private int __ElevatorID;
        public virtual int ElevatorID
        {
            get
            {
                return __ElevatorID;
            }
            set
            {
                if (__ElevatorID != value)
                {
                    __ElevatorID = value;
                    TriggerPropertyChanged("ElevatorID", true, true);
                }
            }
        }

        private int __EventIndex;
        public virtual int EventIndex
        {
            get
            {
                return __EventIndex;
            }
            set
            {
                if (__EventIndex != value)
                {
                    __EventIndex = value;
                    TriggerPropertyChanged("EventIndex", true, true);
                }
            }
        }

        private string __FirstName;
        public virtual string FirstName
        {
            get
            {
                return __FirstName;
            }
            set
            {
                if (__FirstName != value)
                {
                    __FirstName = value;
                    TriggerPropertyChanged("FirstName", true, true);
                }
            }
        }

        private string __HardwareAddress;
        public virtual string HardwareAddress
        {
            get
            {
                return __HardwareAddress;
            }
            set
            {
                if (__HardwareAddress != value)
                {
                    __HardwareAddress = value;
                    TriggerPropertyChanged("HardwareAddress", true, true);
                }
            }
        }

        private string __HardwareDescription;
        public virtual string HardwareDescription
        {
            get
            {
                return __HardwareDescription;
            }
            set
            {
                if (__HardwareDescription != value)
                {
                    __HardwareDescription = value;
                    TriggerPropertyChanged("HardwareDescription", true, true);
                }
            }
        }

        private string __HardwareKey;
        public virtual string HardwareKey
        {
            get
            {
                return __HardwareKey;
            }
            set
            {
                if (__HardwareKey != value)
                {
                    __HardwareKey = value;
                    TriggerPropertyChanged("HardwareKey", true, true);
                }
            }
        }

        private DNAHardwareType __HardwareType;
        /// <summary>
        /// Mapped by enum member name, so the wire text must match a DNAHardwareType member name.
        /// </summary>
        [XmlRpcEnumMappingAttribute(EnumMapping.ByName)]
        public virtual DNAHardwareType HardwareType
        {
            get
            {
                return __HardwareType;
            }
            set
            {
                if (__HardwareType != value)
                {
                    __HardwareType = value;
                    TriggerPropertyChanged("HardwareType", true, true);
                }
            }
        }

        private string __LastName;
        public virtual string LastName
        {
            get
            {
                return __LastName;
            }
            set
            {
                if (__LastName != value)
                {
                    __LastName = value;
                    TriggerPropertyChanged("LastName", true, true);
                }
            }
        }

        private string __LegacyCardNumber;
        /// <summary>
        /// LegacyCardNumber follows the same empty-or-"0" rule as CardNumber and takes precedence
        /// in DisplayedCardNumber whenever it holds a real value.
        /// </summary>
        public virtual string LegacyCardNumber
        {
            get
            {
                return __LegacyCardNumber;
            }
            set
            {
                if (__LegacyCardNumber != value)
                {
                    __LegacyCardNumber = value;
                    TriggerPropertyChanged("LegacyCardNumber", true, true);
                }
            }
        }

        private string __LegacyFacilityCode;
        public virtual string LegacyFacilityCode
        {
            get
            {
                return __LegacyFacilityCode;
            }
            set
            {
                if (__LegacyFacilityCode != value)
                {
                    __LegacyFacilityCode = value;
                    TriggerPropertyChanged("LegacyFacilityCode", true, true);
                }
            }
        }

        private long __PackedAddress;
        /// <summary>
        /// PackedAddress is a long here, so values above int.MaxValue are kept, unlike the int
        /// PackedAddress of DNAAccessLevel.
        /// </summary>
        public virtual long PackedAddress
        {
            get
            {
                return __PackedAddress;
            }
            set
            {
                if (__PackedAddress != value)
                {
                    __PackedAddress = value;
                    TriggerPropertyChanged("PackedAddress", true, true);
                }
            }
        }

        private DateTime __Panel;
        /// <summary>
        /// Panel is typed as DateTime; like Transaction, its guard compares ticks only and ignores
        /// DateTimeKind.
        /// </summary>
        public virtual DateTime Panel
        {
            get
            {
                return __Panel;
            }
            set
            {
                if (__Panel != value)
                {
                    __Panel = value;
                    TriggerPropertyChanged("Panel", true, true);
                }
            }
        }

        private int __PointNumber;
        public virtual int PointNumber
        {
            get
            {
                return __PointNumber;
            }
            set
            {
                if (__PointNumber != value)
                {
                    __PointNumber = value;
                    TriggerPropertyChanged("PointNumber", true, true);
                }
            }
        }

        private int __Site;
        public virtual int Site
        {
            get
            {
                return __Site;
            }
            set
            {
                if (__Site != value)
                {
                    __Site = value;
                    TriggerPropertyChanged("Site", true, true);
                }
            }
        }

        private int __SourceNumber;
        public virtual int SourceNumber
        {
            get
            {
                return __SourceNumber;
            }
            set
            {
                if (__SourceNumber != value)
                {
                    __SourceNumber = value;
                    TriggerPropertyChanged("SourceNumber", true, true);
                }
            }
        }

        private int __SourceSystem;
        public virtual int SourceSystem
        {
            get
            {
                return __SourceSystem;
            }
            set
            {
                if (__SourceSystem != value)
                {
                    __SourceSystem = value;
                    TriggerPropertyChanged("SourceSystem", true, true);
                }
            }
        }

        private int __SourceType;
        public virtual int SourceType
        {
            get
            {
                return __SourceType;
            }
            set
            {
                if (__SourceType != value)
                {
                    __SourceType = value;
                    TriggerPropertyChanged("SourceType", true, true);
                }
            }
        }

        private int __SubController;
        public virtual int SubController
        {
            get
            {
                return __SubController;
            }
            set
            {
                if (__SubController != value)
                {
                    __SubController = value;
                    TriggerPropertyChanged("SubController", true, true);
                }
            }
        }

        private DateTime __Transaction;
        public virtual DateTime Transaction
        {
            get
            {
                return __Transaction;
            }
            set
            {
                if (__Transaction != value)
                {
                    __Transaction = value;
                    TriggerPropertyChanged("Transaction", true, true);
                }
            }
        }

        private string __TransactionData;
        public virtual string TransactionData
        {
            get
            {
                return __TransactionData;
            }
            set
            {
                if (__TransactionData != value)
                {
                    __TransactionData = value;
                    TriggerPropertyChanged("TransactionData", true, true);
                }
            }
        }

        private int __UniqueKey;
        /// <summary>
        /// A UniqueKey of -1 makes LastNameFirstFullName return "New" whatever the name fields
        /// hold.
        /// </summary>
        public virtual int UniqueKey
        {
            get
            {
                return __UniqueKey;
            }
            set
            {
                if (__UniqueKey != value)
                {
                    __UniqueKey = value;
                    TriggerPropertyChanged("UniqueKey", true, true);
                }
            }
        }

        private int __UserID;
        /// <summary>
        /// UserID drives several helpers: IsCardEvent needs it above 0, PhotoSource returns null
        /// for -1, and ImageUrl puts it into the image query.
        /// </summary>
        public virtual int UserID
        {
            get
            {
                return __UserID;
            }
            set
            {
                if (__UserID != value)
                {
                    __UserID = value;
                    TriggerPropertyChanged("UserID", true, true);
                }
            }
        }

        /// <summary>
        /// IsCardEvent is true only when UserID is positive and at least one of LegacyCardNumber or
        /// CardNumber is non-empty and not "0". For example, UserID 12 with LegacyCardNumber "0"
        /// and CardNumber "4471" is a card event, while the same numbers with UserID 0 are not.
        /// </summary>
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public bool IsCardEvent { get { return UserID > 0 && ((!StringExtension.IsEmpty(LegacyCardNumber) && LegacyCardNumber != "0") || (!StringExtension.IsEmpty(CardNumber) && CardNumber != "0")); } }

        /// <summary>
        /// IsPivCardEvent ignores UserID. It is true when the legacy number is empty or "0" and
        /// CardNumber holds a real value. When both numbers are real it is false, so an event is
        /// never a PIV event while a legacy number is set.
        /// </summary>
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public bool IsPivCardEvent { get { return ((StringExtension.IsEmpty(LegacyCardNumber) || LegacyCardNumber == "0") && !StringExtension.IsEmpty(CardNumber) && CardNumber != "0"); } }

        /// <summary>
        /// With LegacyCardNumber "0" and CardNumber "4471" this returns "4471". In every other case
        /// it returns LegacyCardNumber as stored, so with LegacyCardNumber "0" and an empty
        /// CardNumber it returns "0".
        /// </summary>
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public string DisplayedCardNumber { get { if (IsPivCardEvent) return CardNumber; return LegacyCardNumber; } }

        //the card/event is on watch - this is an alarm condition in dnafusion
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public bool Watched { get { return (BitFields.GetDWordBits((uint)CardFlags, FLG_WATCH) == FLG_WATCHED); } }
        //the item is an alarm card
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public bool AlarmCard { get { return (BitFields.GetDWordBits((uint)CardFlags, FLG_ALARM) == 1); } }
        //the locked card priority
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public int Priority { get { return (int)BitFields.GetDWordBits((uint)CardFlags, FLG_PRIORITY); } }
        //note card - floating note
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public bool Note { get { return (BitFields.GetDWordBits((uint)CardFlags, FLG_NOTE) == 1); } }
        //other card - generic card
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public bool Other { get { return (BitFields.GetDWordBits((uint)CardFlags, FLG_OTHER) == 1); } }
        //temporary visitor - active/deactivate date is suspect
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public bool Temp { get { return (BitFields.GetDWordBits((uint)CardFlags, FLG_TEMP) == 1); } }
        //contractor card
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public bool Contract { get { return (BitFields.GetDWordBits((uint)CardFlags, FLG_CONTRACT) == 1); } }
        //is a visitor type card
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public bool Visitor { get { return (BitFields.GetDWordBits((uint)CardFlags, FLG_VISITOR) == 1); } }
        //complex card with associated photos
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public bool Photos { get { return (BitFields.GetDWordBits((uint)CardFlags, FLG_PHOTOCARD) == 1); } }
        //defined card type (extended)
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public int CardTypeEx { get { return (int)BitFields.GetDWordBits((uint)CardFlags, FLG_CARDTYPE); } }
        //no demand card - no immediate reporting
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public bool NoDemand { get { return (BitFields.GetDWordBits((uint)CardFlags, FLG_NODEMAND) == 1); } }
        //personnel card - for ID tags
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public int PerType { get { return (int)BitFields.GetDWordBits((uint)CardFlags, FLG_PERSONNEL); } }
        //defined card type - basic
        [XmlSkip]
        [CookComputing.XmlRpc.NonSerialized]
        public int CardType { get { return (int)BitFields.GetDWordBits((uint)CardFlags, FLG_BASICCARDTYPE); } }

        /// <summary>
        /// Chooses the basic card type when it is at most 31 and falls back to the extended field
        /// otherwise. A basic value of 7 returns 7, while a basic value of 40 returns CardTypeEx
        /// instead. Each read of CardType decodes CardFlags again.
        /// </summary>
        public int GetCardType()
        {
            if (CardType <= 31)
                return CardType;
            return CardTypeEx;
        }

        /// <summary>
        /// Builds the link to the FlexV1_Image endpoint of the configured Flex API service for this
        /// event's UserID, or returns null when config.FlexAPI is null or empty. The caller
        /// supplies the APIKey, and its string form goes into the query.
        /// </summary>
        public Uri ImageUrl(APIKey apiKey, bool thumbnail)
        {
            var config = ServiceContainer.Resolve<Config>();
            if (String.IsNullOrEmpty(config.FlexAPI))
                return null;
            // The configured address and the "/FlexV1_Image" path go through
            // Config.CheckServiceUrl, and UriBuilder then parses the result, throwing
            // UriFormatException if that text is not a valid URI.
            UriBuilder builder = new UriBuilder(config.CheckServiceUrl(config.FlexAPI, "/FlexV1_Image"));
            // Setting Query replaces any query the base address carried. For UserID 42 and
            // thumbnail true the query reads
            // UserID=42&Thumbnail=True&PhotoNotAvailable=False&ApiKey= followed by the key's text,
            // and PhotoNotAvailable is always False.
            builder.Query = String.Format("UserID={0}&Thumbnail={1}&PhotoNotAvailable=False&ApiKey={2}", UserID, thumbnail ? "True" : "False", apiKey);
            return builder.Uri;
        }

        /// <summary>
        /// PhotoSource always asks for the thumbnail with an APIKey resolved from ServiceContainer
        /// on each read. It can still be null when ImageUrl finds no Flex API address.
        /// </summary>
        [CookComputing.XmlRpc.NonSerialized] public Uri PhotoSource {
            // Since IsCardEvent requires UserID above 0, it is false whenever UserID is -1, so
            // every event with UserID -1 gets null; UserID 0 or -2 still produces a URL.
            get {
                // no photo available for unsuccessful access events
                if (UserID == -1 && !(IsCardEvent))
                    return null;
                return ImageUrl(ServiceContainer.Resolve<APIKey>(), true);
            }
        }

        [CookComputing.XmlRpc.NonSerialized]
        public string LastNameFirstFullName
        {
            get
            {
                // The -1 check runs first, so a new record shows "New" even when its name fields
                // are already filled in.
                if (UniqueKey == -1)
                    return "New";
                String cardHolderName = "[Unspecified]";
                // When only FirstName has text, the result is FirstName alone, and when only
                // LastName has text, the result is LastName alone.
                if (StringExtension.IsEmpty(LastName) && !(StringExtension.IsEmpty(FirstName)))
                {
                    cardHolderName = FirstName;
                }
                else if (!(StringExtension.IsEmpty(LastName)) && StringExtension.IsEmpty(FirstName))
                {
                    cardHolderName = LastName;
                }
                else
                {
                    // Reached in every remaining case, including when both names are present:
                    // LastName "Lee" and FirstName "Ana" give "Lee, Ana".
                    cardHolderName = String.Format("{0}, {1}", LastName, FirstName);
                }
                return cardHolderName;
            }
        }
        #endregion
    }
}
