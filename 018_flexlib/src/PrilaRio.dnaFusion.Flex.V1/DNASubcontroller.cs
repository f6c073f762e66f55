/*
 * Describes one subcontroller: its addresses, model and identity strings, its status values, and
 * the input points, output points and readers attached to it as arrays. It shares DNAHardware as a
 * base with the controller type. Each property stores its private field and calls
 * TriggerPropertyChanged with its own name, but only when the value changes. The three collections
 * are held as whole arrays and replaced as units, and their elements are separate objects, so
 * edits inside them do not pass through these setters. The XML-RPC.NET attributes allow the arrays
 * to be mapped as nil.
 */
using System;
using System.ComponentModel;
using System.Windows;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.V1
{
    // Auto generated "data model"
    [Serializable, System.Reflection.Obfuscation(Exclude = true), XmlRpcMissingMapping(MappingAction.Error)]
    public class DNASubController : DNAHardware
    {
        /// <summary>
        /// Const values are static and baked into each caller at compile time, so they are not
        /// serialized with an instance.
        /// </summary>
        [NonSerialized]
        public const string FlexVersion = "1.26";
        [NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// No initializers, so the arrays start null rather than empty. Code reading InputPoints,
        /// OutputPoints or Readers on a new object must handle null before taking a length or
        /// looping.
        /// </summary>
        int __Address;
        string __AlarmText;
        int __AltMsg1;
        int __AltMsg2;
        int __Controller;
        int __CurrentState;
        string __Description;
        int __DistributionMask;
        int __EMax;
        bool __Enabled;
        int __Flags;
        string __HomePage;
        int __HostMacro;
        int __InChannel;
        DNAInputPoint[] __InputPoints;
        string __IPAddress;
        string __MACAddress;
        int __Model;
        int __MSP1Port;
        bool __NotCommunicating;
        int __OutChannel;
        DNAOutputPoint[] __OutputPoints;
        int __PackedAddress;
        DNAReader[] __Readers;
        int __RightsMask;
        string __SerialNumber;
        int __SIONextIn;
        int __SIONextOut;
        int __SIONextRdr;
        int __Site;
        int __SubController;
        int __TamperStatus;
        int __TimeScheduleMacroID;
        
        /// <summary>
        /// Only the base constructor runs; every member keeps its default until set.
        /// </summary>
        public DNASubController() : base() { }
        /// <summary>
        /// Address, PackedAddress, SubController and Controller are stored apart, and none is
        /// computed from another here.
        /// </summary>
        public virtual int Address
        {
            get { return __Address; }
            set { if (__Address != value) {
            __Address = value;
            TriggerPropertyChanged("Address");
            }
            }
        }
        
        public virtual string AlarmText
        {
            get { return __AlarmText; }
            set { if (__AlarmText != value) {
            __AlarmText = value;
            TriggerPropertyChanged("AlarmText");
            }
            }
        }
        
        /// <summary>
        /// AltMsg1 and AltMsg2 are plain ints with no range check.
        /// </summary>
        public virtual int AltMsg1
        {
            get { return __AltMsg1; }
            set { if (__AltMsg1 != value) {
            __AltMsg1 = value;
            TriggerPropertyChanged("AltMsg1");
            }
            }
        }
        
        public virtual int AltMsg2
        {
            get { return __AltMsg2; }
            set { if (__AltMsg2 != value) {
            __AltMsg2 = value;
            TriggerPropertyChanged("AltMsg2");
            }
            }
        }
        
        public virtual int Controller
        {
            get { return __Controller; }
            set { if (__Controller != value) {
            __Controller = value;
            TriggerPropertyChanged("Controller");
            }
            }
        }
        
        public virtual int CurrentState
        {
            get { return __CurrentState; }
            set { if (__CurrentState != value) {
            __CurrentState = value;
            TriggerPropertyChanged("CurrentState");
            }
            }
        }
        
        public virtual string Description
        {
            get { return __Description; }
            set { if (__Description != value) {
            __Description = value;
            TriggerPropertyChanged("Description");
            }
            }
        }
        
        /// <summary>
        /// Kept as a plain int with no bit read or checked here, so any pattern is stored,
        /// including negative values with the top bit set.
        /// </summary>
        public virtual int DistributionMask
        {
            get { return __DistributionMask; }
            set { if (__DistributionMask != value) {
            __DistributionMask = value;
            TriggerPropertyChanged("DistributionMask");
            }
            }
        }
        
        public virtual int EMax
        {
            get { return __EMax; }
            set { if (__EMax != value) {
            __EMax = value;
            TriggerPropertyChanged("EMax");
            }
            }
        }
        
        /// <summary>
        /// Independent of NotCommunicating; changing one never changes the other.
        /// </summary>
        public virtual bool Enabled
        {
            get { return __Enabled; }
            set { if (__Enabled != value) {
            __Enabled = value;
            TriggerPropertyChanged("Enabled");
            }
            }
        }
        
        /// <summary>
        /// Here the flags are a bare int, unlike the controller's DNAControllerFlags object. The
        /// setter compares the whole number, so flipping any single bit counts as a change.
        /// </summary>
        public virtual int Flags
        {
            get { return __Flags; }
            set { if (__Flags != value) {
            __Flags = value;
            TriggerPropertyChanged("Flags");
            }
            }
        }
        
        public virtual string HomePage
        {
            get { return __HomePage; }
            set { if (__HomePage != value) {
            __HomePage = value;
            TriggerPropertyChanged("HomePage");
            }
            }
        }
        
        public virtual int HostMacro
        {
            get { return __HostMacro; }
            set { if (__HostMacro != value) {
            __HostMacro = value;
            TriggerPropertyChanged("HostMacro");
            }
            }
        }
        
        /// <summary>
        /// InChannel and OutChannel are separate values; nothing requires them to match or differ.
        /// </summary>
        public virtual int InChannel
        {
            get { return __InChannel; }
            set { if (__InChannel != value) {
            __InChannel = value;
            TriggerPropertyChanged("InChannel");
            }
            }
        }
        
        /// <summary>
        /// Compared by reference, so assigning a fresh array with the same points raises a
        /// notification, while replacing an element of the current array raises none. Null maps to
        /// XML-RPC nil.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Nil)]
        public virtual DNAInputPoint[] InputPoints
        {
            get { return __InputPoints; }
            set { if (__InputPoints != value) {
            __InputPoints = value;
            TriggerPropertyChanged("InputPoints");
            }
            }
        }
        
        /// <summary>
        /// Held as text with no parsing or format check. An empty string and null count as
        /// different values.
        /// </summary>
        public virtual string IPAddress
        {
            get { return __IPAddress; }
            set { if (__IPAddress != value) {
            __IPAddress = value;
            TriggerPropertyChanged("IPAddress");
            }
            }
        }
        
        /// <summary>
        /// String != is ordinal and case-sensitive. Changing only the letter case of the hex digits
        /// counts as a change that is stored and notified.
        /// </summary>
        public virtual string MACAddress
        {
            get { return __MACAddress; }
            set { if (__MACAddress != value) {
            __MACAddress = value;
            TriggerPropertyChanged("MACAddress");
            }
            }
        }
        
        public virtual int Model
        {
            get { return __Model; }
            set { if (__Model != value) {
            __Model = value;
            TriggerPropertyChanged("Model");
            }
            }
        }
        
        public virtual int MSP1Port
        {
            get { return __MSP1Port; }
            set { if (__MSP1Port != value) {
            __MSP1Port = value;
            TriggerPropertyChanged("MSP1Port");
            }
            }
        }
        
        public virtual bool NotCommunicating
        {
            get { return __NotCommunicating; }
            set { if (__NotCommunicating != value) {
            __NotCommunicating = value;
            TriggerPropertyChanged("NotCommunicating");
            }
            }
        }
        
        public virtual int OutChannel
        {
            get { return __OutChannel; }
            set { if (__OutChannel != value) {
            __OutChannel = value;
            TriggerPropertyChanged("OutChannel");
            }
            }
        }
        
        /// <summary>
        /// Same reference rule as InputPoints: a new array notifies, while edits inside the old one
        /// do not.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Nil)]
        public virtual DNAOutputPoint[] OutputPoints
        {
            get { return __OutputPoints; }
            set { if (__OutputPoints != value) {
            __OutputPoints = value;
            TriggerPropertyChanged("OutputPoints");
            }
            }
        }
        
        public virtual int PackedAddress
        {
            get { return __PackedAddress; }
            set { if (__PackedAddress != value) {
            __PackedAddress = value;
            TriggerPropertyChanged("PackedAddress");
            }
            }
        }
        
        /// <summary>
        /// Readers follows the same array rules. Its length is not tied to SIONextRdr or any other
        /// count.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Nil)]
        public virtual DNAReader[] Readers
        {
            get { return __Readers; }
            set { if (__Readers != value) {
            __Readers = value;
            TriggerPropertyChanged("Readers");
            }
            }
        }
        
        /// <summary>
        /// A plain int like DistributionMask; no bits are checked.
        /// </summary>
        public virtual int RightsMask
        {
            get { return __RightsMask; }
            set { if (__RightsMask != value) {
            __RightsMask = value;
            TriggerPropertyChanged("RightsMask");
            }
            }
        }
        
        public virtual string SerialNumber
        {
            get { return __SerialNumber; }
            set { if (__SerialNumber != value) {
            __SerialNumber = value;
            TriggerPropertyChanged("SerialNumber");
            }
            }
        }
        
        /// <summary>
        /// The three SIONext* values are set independently, not derived from the array lengths. A
        /// Readers array of 4 elements leaves SIONextRdr at whatever was last assigned.
        /// </summary>
        public virtual int SIONextIn
        {
            get { return __SIONextIn; }
            set { if (__SIONextIn != value) {
            __SIONextIn = value;
            TriggerPropertyChanged("SIONextIn");
            }
            }
        }
        
        public virtual int SIONextOut
        {
            get { return __SIONextOut; }
            set { if (__SIONextOut != value) {
            __SIONextOut = value;
            TriggerPropertyChanged("SIONextOut");
            }
            }
        }
        
        public virtual int SIONextRdr
        {
            get { return __SIONextRdr; }
            set { if (__SIONextRdr != value) {
            __SIONextRdr = value;
            TriggerPropertyChanged("SIONextRdr");
            }
            }
        }
        
        public virtual int Site
        {
            get { return __Site; }
            set { if (__Site != value) {
            __Site = value;
            TriggerPropertyChanged("Site");
            }
            }
        }
        
        /// <summary>
        /// Not linked to the Controller value; both are stored as given.
        /// </summary>
        public virtual int SubController
        {
            get { return __SubController; }
            set { if (__SubController != value) {
            __SubController = value;
            TriggerPropertyChanged("SubController");
            }
            }
        }
        
        public virtual int TamperStatus
        {
            get { return __TamperStatus; }
            set { if (__TamperStatus != value) {
            __TamperStatus = value;
            TriggerPropertyChanged("TamperStatus");
            }
            }
        }
        
        /// <summary>
        /// The last property repeats the same compare-then-notify pattern, with no range check.
        /// </summary>
        public virtual int TimeScheduleMacroID
        {
            get { return __TimeScheduleMacroID; }
            set { if (__TimeScheduleMacroID != value) {
            __TimeScheduleMacroID = value;
            TriggerPropertyChanged("TimeScheduleMacroID");
            }
            }
        }
    }
}
