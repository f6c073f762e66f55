/*
 * Describes one time window of a schedule: a start and stop time, the weekdays it covers as seven
 * booleans, a holiday mask object, and ints for the interval and its schedule. Each setter stores
 * the value and calls TriggerPropertyChanged by name, but only on a change. Nothing relates Start
 * to Stop or requires any day to be set.
 */
using System;
using System.Windows;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.V1
{
    // Auto generated "data model"
    [Serializable, System.Reflection.Obfuscation(Exclude = true), XmlRpcMissingMapping(MappingAction.Error)]
    public class DNATimeInterval : BaseDnaStruct
    {
        /// <summary>
        /// Static const text baked into callers at compile time; not part of an object's state.
        /// </summary>
        [NonSerialized]
        public const string FlexVersion = "1.26";
        [NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// Defaults are all days false, Start and Stop at DateTime.MinValue, and Holidays null.
        /// </summary>
        bool __Friday;
        DNAHolidayMask __Holidays;
        int __Interval;
        bool __Monday;
        bool __Saturday;
        DateTime __Start;
        DateTime __Stop;
        bool __Sunday;
        bool __Thursday;
        int __TimeSchedule;
        bool __Tuesday;
        bool __Wednesday;
        
        public DNATimeInterval() : base() { }
        public virtual bool Friday
        {
            get { return __Friday; }
            set { if (__Friday != value) {
            __Friday = value;
            TriggerPropertyChanged("Friday");
            }
            }
        }
        
        /// <summary>
        /// Holds a reference to a separate mask object, so edits made inside it bypass this setter.
        /// Null maps to XML-RPC nil.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Nil)]
        public virtual DNAHolidayMask Holidays
        {
            get { return __Holidays; }
            set { if (__Holidays != value) {
            __Holidays = value;
            TriggerPropertyChanged("Holidays");
            }
            }
        }
        
        public virtual int Interval
        {
            get { return __Interval; }
            set { if (__Interval != value) {
            __Interval = value;
            TriggerPropertyChanged("Interval");
            }
            }
        }
        
        public virtual bool Monday
        {
            get { return __Monday; }
            set { if (__Monday != value) {
            __Monday = value;
            TriggerPropertyChanged("Monday");
            }
            }
        }
        
        public virtual bool Saturday
        {
            get { return __Saturday; }
            set { if (__Saturday != value) {
            __Saturday = value;
            TriggerPropertyChanged("Saturday");
            }
            }
        }
        
        /// <summary>
        /// DateTime != compares ticks only and ignores Kind. Setting a value with the same ticks
        /// but a different Kind stores nothing and raises no notification, so the old Kind stays.
        /// </summary>
        public virtual DateTime Start
        {
            get { return __Start; }
            set { if (__Start != value) {
            __Start = value;
            TriggerPropertyChanged("Start");
            }
            }
        }
        
        /// <summary>
        /// Not checked against Start, so a Stop earlier than Start, such as 08:00 against 06:00, is
        /// stored as given.
        /// </summary>
        public virtual DateTime Stop
        {
            get { return __Stop; }
            set { if (__Stop != value) {
            __Stop = value;
            TriggerPropertyChanged("Stop");
            }
            }
        }
        
        public virtual bool Sunday
        {
            get { return __Sunday; }
            set { if (__Sunday != value) {
            __Sunday = value;
            TriggerPropertyChanged("Sunday");
            }
            }
        }
        
        public virtual bool Thursday
        {
            get { return __Thursday; }
            set { if (__Thursday != value) {
            __Thursday = value;
            TriggerPropertyChanged("Thursday");
            }
            }
        }
        
        /// <summary>
        /// A plain int kept here; nothing checks that it matches any schedule.
        /// </summary>
        public virtual int TimeSchedule
        {
            get { return __TimeSchedule; }
            set { if (__TimeSchedule != value) {
            __TimeSchedule = value;
            TriggerPropertyChanged("TimeSchedule");
            }
            }
        }
        
        public virtual bool Tuesday
        {
            get { return __Tuesday; }
            set { if (__Tuesday != value) {
            __Tuesday = value;
            TriggerPropertyChanged("Tuesday");
            }
            }
        }
        
        /// <summary>
        /// The last day flag works like the other six; all seven are independent.
        /// </summary>
        public virtual bool Wednesday
        {
            get { return __Wednesday; }
            set { if (__Wednesday != value) {
            __Wednesday = value;
            TriggerPropertyChanged("Wednesday");
            }
            }
        }
    }
}
