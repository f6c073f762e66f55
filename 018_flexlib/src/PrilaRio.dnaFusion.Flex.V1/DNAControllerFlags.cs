/*
 * Carries a controller's on/off options as separate booleans in an object of their own, so it can
 * be attached to a controller and mapped as a nested XML-RPC struct. Each setter stores the value
 * and calls the inherited TriggerPropertyChanged with the property's name, but only when the flag
 * actually flips.
 */
using System;
using System.Windows;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.V1
{
    // Auto generated "data model"
    [Serializable, System.Reflection.Obfuscation(Exclude = true), XmlRpcMissingMapping(MappingAction.Error)]
    public class DNAControllerFlags : ComplexType
    {
        /// <summary>
        /// Const, so static and compiled into the assemblies that read it; it is never part of a
        /// serialized object.
        /// </summary>
        [NonSerialized]
        public const string FlexVersion = "1.26";
        [NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// No initializers and no constructor logic, so a fresh object reports every option as
        /// false.
        /// </summary>
        bool __Activation;
        bool __APBLocale;
        bool __Assest;
        bool __Deactivation;
        bool __Encryption;
        bool __NoDemand;
        bool __SaveLastEntry;
        bool __StoreIssueCode;
        bool __TriggerLevel;
        bool __Upgrade;
        bool __UseLimit;
        bool __Vacation;
        
        public DNAControllerFlags() : base() { }
        /// <summary>
        /// Setting a flag to its current value, such as false on a new object, leaves it unchanged
        /// and raises nothing.
        /// </summary>
        public virtual bool Activation
        {
            get { return __Activation; }
            set { if (__Activation != value) {
            __Activation = value;
            TriggerPropertyChanged("Activation");
            }
            }
        }
        
        public virtual bool APBLocale
        {
            get { return __APBLocale; }
            set { if (__APBLocale != value) {
            __APBLocale = value;
            TriggerPropertyChanged("APBLocale");
            }
            }
        }
        
        /// <summary>
        /// The name passed to TriggerPropertyChanged is this exact spelling. Renaming the property
        /// means changing that literal too, since nothing checks the two against each other.
        /// </summary>
        public virtual bool Assest
        {
            get { return __Assest; }
            set { if (__Assest != value) {
            __Assest = value;
            TriggerPropertyChanged("Assest");
            }
            }
        }
        
        public virtual bool Deactivation
        {
            get { return __Deactivation; }
            set { if (__Deactivation != value) {
            __Deactivation = value;
            TriggerPropertyChanged("Deactivation");
            }
            }
        }
        
        public virtual bool Encryption
        {
            get { return __Encryption; }
            set { if (__Encryption != value) {
            __Encryption = value;
            TriggerPropertyChanged("Encryption");
            }
            }
        }
        
        /// <summary>
        /// Each flag is independent; setting one never sets or clears another, so any combination
        /// can be stored.
        /// </summary>
        public virtual bool NoDemand
        {
            get { return __NoDemand; }
            set { if (__NoDemand != value) {
            __NoDemand = value;
            TriggerPropertyChanged("NoDemand");
            }
            }
        }
        
        public virtual bool SaveLastEntry
        {
            get { return __SaveLastEntry; }
            set { if (__SaveLastEntry != value) {
            __SaveLastEntry = value;
            TriggerPropertyChanged("SaveLastEntry");
            }
            }
        }
        
        public virtual bool StoreIssueCode
        {
            get { return __StoreIssueCode; }
            set { if (__StoreIssueCode != value) {
            __StoreIssueCode = value;
            TriggerPropertyChanged("StoreIssueCode");
            }
            }
        }
        
        public virtual bool TriggerLevel
        {
            get { return __TriggerLevel; }
            set { if (__TriggerLevel != value) {
            __TriggerLevel = value;
            TriggerPropertyChanged("TriggerLevel");
            }
            }
        }
        
        public virtual bool Upgrade
        {
            get { return __Upgrade; }
            set { if (__Upgrade != value) {
            __Upgrade = value;
            TriggerPropertyChanged("Upgrade");
            }
            }
        }
        
        public virtual bool UseLimit
        {
            get { return __UseLimit; }
            set { if (__UseLimit != value) {
            __UseLimit = value;
            TriggerPropertyChanged("UseLimit");
            }
            }
        }
        
        /// <summary>
        /// Vacation follows the same compare-then-notify pattern as every other flag in this class.
        /// </summary>
        public virtual bool Vacation
        {
            get { return __Vacation; }
            set { if (__Vacation != value) {
            __Vacation = value;
            TriggerPropertyChanged("Vacation");
            }
            }
        }
    }
}
