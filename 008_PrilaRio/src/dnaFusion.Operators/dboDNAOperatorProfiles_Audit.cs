/*
 * Holds one audit row recording a change to an operator profile's rights, with before and after
 * rights bit sets, who changed them and when, and lists the individual rights that differ. The
 * public properties pass through static accessor pairs that either touch the private backing
 * fields directly or defer to an attached OpenAccess state manager, using fixed slot numbers 0 to
 * 6. These slot numbers must agree in the accessors, in the ReplaceField and ProvideField switches
 * and in the registry array built by the static constructor. ComparedRights turns the two byte
 * arrays into bit sets on first read, walks every UserRights value and caches the sorted list of
 * changed rights.
 */
namespace PrilaRio.dnaFusion.Operators
{
    using PrilaRio.dnaFusion;
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System.Linq;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    
    /// <summary>
    /// The persistence runtime creates, fills and reads instances through the PersistenceCapable
    /// members below, and application code uses the virtual properties and ComparedRights.
    /// </summary>
    public class dboDNAOperatorProfiles_Audit : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Each backing field is stored by the runtime under a slot number: _changedBy 0,
        /// _dateChanged 1, _iD 2, _operatorRights 3, _orgOperatorRights 4, _profileName 5,
        /// _rightsChanged 6, matching the registry array in the static constructor.
        /// </summary>
        private int _iD;
        private string _profileName;
        /// <summary>
        /// Current rights as raw bytes, read by ComparedRights as a bit set with bit k of byte j at
        /// index j*8+k.
        /// </summary>
        private byte[] _operatorRights;
        /// <summary>
        /// Rights as they stood before the change, in the same byte layout as _operatorRights, so
        /// the two arrays can be compared bit for bit.
        /// </summary>
        private byte[] _orgOperatorRights;
        private int _rightsChanged;
        private System.DateTime _dateChanged;
        private string _changedBy;
        
        /// <summary>
        /// Each property forwards to its static OpenAccessEnhancedGet_/Set_ pair, so reads and
        /// writes go through the state manager once the object is attached.
        /// </summary>
        public virtual int ID
        {
            get
            {
                return OpenAccessEnhancedGet_iD(this);
            }
            set
            {
                OpenAccessEnhancedSet_iD(this, value);
            }
        }
        
        public virtual string ProfileName
        {
            get
            {
                return OpenAccessEnhancedGet_profileName(this);
            }
            set
            {
                OpenAccessEnhancedSet_profileName(this, value);
            }
        }
        
        public virtual byte[] OperatorRights
        {
            get
            {
                return OpenAccessEnhancedGet_operatorRights(this);
            }
            set
            {
                OpenAccessEnhancedSet_operatorRights(this, value);
            }
        }
        
        public virtual byte[] OrgOperatorRights
        {
            get
            {
                return OpenAccessEnhancedGet_orgOperatorRights(this);
            }
            set
            {
                OpenAccessEnhancedSet_orgOperatorRights(this, value);
            }
        }
        
        public virtual int RightsChanged
        {
            get
            {
                return OpenAccessEnhancedGet_rightsChanged(this);
            }
            set
            {
                OpenAccessEnhancedSet_rightsChanged(this, value);
            }
        }
        
        public virtual System.DateTime DateChanged
        {
            get
            {
                return OpenAccessEnhancedGet_dateChanged(this);
            }
            set
            {
                OpenAccessEnhancedSet_dateChanged(this, value);
            }
        }
        
        public virtual string ChangedBy
        {
            get
            {
                return OpenAccessEnhancedGet_changedBy(this);
            }
            set
            {
                OpenAccessEnhancedSet_changedBy(this, value);
            }
        }
        
        /// <summary>
        /// Null while the object is detached, and every helper below then falls back to the plain
        /// backing fields or to false/null results; it is not serialized, so a deserialized copy
        /// starts detached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.NonSerializedAttribute()]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags; the string, date and
        /// int accessors only consult the state manager when this is non-zero, and it is reset to
        /// its default on deserialization because it is not serialized.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.NonSerializedAttribute()]
        protected short OpenAccessEnhancedFlags = 0;
        
        /// <summary>
        /// Zero because the registry passes no base type, so each slot number used below is simply
        /// its offset 0 to 6.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
        
        /// <summary>
        /// Equals the seven entries in the registry array and the seven cases handled in
        /// ReplaceField and ProvideField.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 7;
        
        /// <summary>
        /// A detached object reports false here and from the other state queries that follow,
        /// without throwing.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// fieldName is passed straight to the state manager; a detached object is never dirty.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Does nothing while detached, so changes made before attaching are not tracked as dirty.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null for a detached object; the same holds for the object id below.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Loads lazily: when flags are positive, a manager is attached and slot 0 is not yet
        /// loaded, the manager supplies the value, with the current backing value passed along;
        /// otherwise the backing field is returned.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_changedBy(dboDNAOperatorProfiles_Audit owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int managedFieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, managedFieldNo) == false))
                    {
                        return stateManager.GetStringField(owner, managedFieldNo, owner._changedBy);
                    }
                }
            }
            return owner._changedBy;
        }
        
        /// <summary>
        /// With non-zero flags and a manager attached, the manager receives old and new values for
        /// slot 0 and is left to store them; otherwise the backing field is written directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_changedBy(dboDNAOperatorProfiles_Audit owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._changedBy, value);
                    return;
                }
            }
            owner._changedBy = value;
        }
        
        /// <summary>
        /// Same lazy-load pattern as ChangedBy, for slot 1 with a DateTime value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_dateChanged(dboDNAOperatorProfiles_Audit owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int managedFieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, managedFieldNo) == false))
                    {
                        return stateManager.GetField<System.DateTime>(owner, managedFieldNo, owner._dateChanged);
                    }
                }
            }
            return owner._dateChanged;
        }
        
        /// <summary>
        /// Same write pattern as ChangedBy, for slot 1.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dateChanged(dboDNAOperatorProfiles_Audit owner, System.DateTime value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetField<System.DateTime>(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._dateChanged, value);
                    return;
                }
            }
            owner._dateChanged = value;
        }
        
        /// <summary>
        /// The key is always read straight from the backing field, with no lazy load, since it is
        /// filled from the object id when the instance is created.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_iD(dboDNAOperatorProfiles_Audit owner)
        {
            return owner._iD;
        }
        
        /// <summary>
        /// Unlike the flag-gated setters, any attached manager receives the change of slot 2,
        /// whatever the flags are.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iD(dboDNAOperatorProfiles_Audit owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetField<int>(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._iD, value);
                return;
            }
            owner._iD = value;
        }
        
        /// <summary>
        /// The byte array accessors skip the flags check: an attached manager is asked for slot 3
        /// whenever it reports the slot not loaded, and the returned object is cast back to byte[].
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static byte[] OpenAccessEnhancedGet_operatorRights(dboDNAOperatorProfiles_Audit owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int managedFieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, managedFieldNo) == false))
                {
                    return ((byte[])(stateManager.GetObjectField(owner, managedFieldNo, owner._operatorRights)));
                }
            }
            return owner._operatorRights;
        }
        
        /// <summary>
        /// Any attached manager receives old and new array for slot 3, whatever the flags are.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_operatorRights(dboDNAOperatorProfiles_Audit owner, byte[] value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._operatorRights, value);
                return;
            }
            owner._operatorRights = value;
        }
        
        /// <summary>
        /// Same pattern as OperatorRights, for slot 4.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static byte[] OpenAccessEnhancedGet_orgOperatorRights(dboDNAOperatorProfiles_Audit owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int managedFieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, managedFieldNo) == false))
                {
                    return ((byte[])(stateManager.GetObjectField(owner, managedFieldNo, owner._orgOperatorRights)));
                }
            }
            return owner._orgOperatorRights;
        }
        
        /// <summary>
        /// Same pattern as the OperatorRights setter, for slot 4.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orgOperatorRights(dboDNAOperatorProfiles_Audit owner, byte[] value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._orgOperatorRights, value);
                return;
            }
            owner._orgOperatorRights = value;
        }
        
        /// <summary>
        /// Flag-gated lazy load for slot 5.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_profileName(dboDNAOperatorProfiles_Audit owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int managedFieldNo = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, managedFieldNo) == false))
                    {
                        return stateManager.GetStringField(owner, managedFieldNo, owner._profileName);
                    }
                }
            }
            return owner._profileName;
        }
        
        /// <summary>
        /// Flag-gated write for slot 5.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_profileName(dboDNAOperatorProfiles_Audit owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._profileName, value);
                    return;
                }
            }
            owner._profileName = value;
        }
        
        /// <summary>
        /// Flag-gated lazy load for slot 6.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_rightsChanged(dboDNAOperatorProfiles_Audit owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int managedFieldNo = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, managedFieldNo) == false))
                    {
                        return stateManager.GetField<int>(owner, managedFieldNo, owner._rightsChanged);
                    }
                }
            }
            return owner._rightsChanged;
        }
        
        /// <summary>
        /// Flag-gated write for slot 6.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rightsChanged(dboDNAOperatorProfiles_Audit owner, int value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetField<int>(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._rightsChanged, value);
                    return;
                }
            }
            owner._rightsChanged = value;
        }
        
        /// <summary>
        /// A manager already attached is asked through ReplacingStateManager to hand over to the
        /// new one, and its return value is kept; a detached object simply takes the new manager.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Called by the manager to push a value into one backing field; the number minus the
        /// inherited count selects the slot, so for example field 3 fills _operatorRights.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this._changedBy = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this._dateChanged = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    break;
                case 2:
                    this._iD = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 3:
                    this._operatorRights = ((byte[])(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 4:
                    this._orgOperatorRights = ((byte[])(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 5:
                    this._profileName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 6:
                    this._rightsChanged = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                // Any number outside 0 to 6 ends in a MemberAccessException.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Reverse of ReplaceField: hands the current backing value of the chosen slot to the
        /// manager, using the same slot numbering.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._changedBy);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._dateChanged);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._iD);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._operatorRights);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._orgOperatorRights);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._profileName);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._rightsChanged);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Lets an attached manager prepare the object before serialization; a detached object
        /// needs nothing.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Must run after a manager is attached, since a detached object returns early and keeps
        /// its flags at zero, which disables the flag-gated lazy loads.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Applies ReplaceField to each number in order; a slot out of range stops the loop at that
        /// point, leaving earlier slots already replaced.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Applies ProvideField to each number in order, with the same stop on a bad slot.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to the registry so the runtime can construct instances without reflection
        /// on the constructor.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new dboDNAOperatorProfiles_Audit();
        }
        
        /// <summary>
        /// Registers the type once, before first use, with its seven fields, an int identity type
        /// and no base type.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static dboDNAOperatorProfiles_Audit()
        {
            // Array index equals slot number, so reordering entries here without changing the
            // switches and accessors would bind values to the wrong fields.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
            registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNAOperatorProfiles_Audit).GetField("_changedBy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ChangedBy");
            registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNAOperatorProfiles_Audit).GetField("_dateChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DateChanged");
            // Only the ID entry sets the first flag and leaves the second unset, setting it apart
            // from the other fields.
            registryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNAOperatorProfiles_Audit).GetField("_iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ID");
            // The two byte array entries are the only ones with all three flags false.
            registryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNAOperatorProfiles_Audit).GetField("_operatorRights", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "OperatorRights");
            registryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNAOperatorProfiles_Audit).GetField("_orgOperatorRights", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "OrgOperatorRights");
            registryFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNAOperatorProfiles_Audit).GetField("_profileName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ProfileName");
            registryFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNAOperatorProfiles_Audit).GetField("_rightsChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RightsChanged");
            System.Type baseType = null;
            System.Type primaryIdType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // The CreateInstance delegate wraps OpenAccessEnhancedCreateInstance above.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboDNAOperatorProfiles_Audit), primaryIdType, registryFields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Seven own fields plus zero inherited gives 7.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (7 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Always throws, because identity here is the single int key built by NewObjectIdInstance
        /// rather than copied field by field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Fills _iD from an int identity key without going through the setter, so no change is
        /// reported to the manager.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // An id of another identity type fails here with an InvalidCastException.
            Telerik.OpenAccess.RT.OID.IntIdentity typedIdentity = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this._iD = typedIdentity.getKey();
        }
        
        /// <summary>
        /// Builds the identity from the current _iD, so for _iD 42 the id carries key 42 for this
        /// type.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDNAOperatorProfiles_Audit), this._iD);
        }
        
        /// <summary>
        /// Parsing of idString is left to the IntIdentity constructor.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDNAOperatorProfiles_Audit), idString);
        }
        
        /// <summary>
        /// Used by the runtime to materialize a stored row; the order matters because flags are
        /// read from the manager just attached, and the key is copied last so it bypasses the
        /// manager.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            dboDNAOperatorProfiles_Audit result = new dboDNAOperatorProfiles_Audit();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// Same as the overload above but leaves _iD at 0, for cases where no id is known yet.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            dboDNAOperatorProfiles_Audit result = new dboDNAOperatorProfiles_Audit();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// Cache for ComparedRights; it is filled once and never cleared, so later changes to
        /// either rights array are not reflected in it.
        /// </summary>
        private IEnumerable<ComparisonData> _ComparedRights;

        /// <summary>
        /// Builds the difference list lazily on first read and returns the same cached sequence
        /// afterwards.
        /// </summary>
        public IEnumerable<ComparisonData> ComparedRights
        {
            get
            {
                if(_ComparedRights == null)
                {
                    // The BitArray constructor throws ArgumentNullException if either rights array
                    // is null, and arrays of different length give bit sets of different length.
                    var before = new BitArray(OrgOperatorRights);
                    var after = new BitArray(OperatorRights);

                    _ComparedRights = Compare(before, after);
                }

                return _ComparedRights;
            }
        }

        /// <summary>
        /// For every UserRights value not marked Ignore, compares its value in the before and after
        /// bit sets and records a ComparisonData with tree path, image and both values as text when
        /// they differ.
        /// </summary>
        private IEnumerable<ComparisonData> Compare(BitArray before, BitArray after)
        {
            // Allowed primary/secondary pairs for rights that have a Secondary attribute: (0,0),
            // (0,1) and (1,1); a state of primary 1 with secondary 0 matches no entry.
            var Values = new List<RightValue>()
            {
                new RightValue(){PrimaryValue = 0, SecondaryValue = 0},
                new RightValue(){PrimaryValue = 0, SecondaryValue = 1},
                new RightValue(){PrimaryValue = 1, SecondaryValue = 1},
            };

            var results = new List<ComparisonData>();

            // Enum.GetValues yields every declared value, in ascending order of the underlying
            // number, and each one is checked independently.
            foreach(var userRight in (UserRights[])Enum.GetValues(typeof(UserRights)))
            {
                // GetAttributes returns the attributes on the enum member, and the Ignore, Tree
                // and Secondary lookups below each take the first one of their type.
                var attributes = userRight.GetAttributes<Attribute>();

                var ignore = attributes.FirstOrDefault(p => p is IgnoreAttribute) as IgnoreAttribute;

                // Rights marked Ignore are never reported, whatever their bits.
                if(ignore != null) continue;

                // Path and image of each reported entry come from this attribute, which reported
                // rights are expected to carry.
                var tree = attributes.FirstOrDefault(p => p is TreeAttribute) as TreeAttribute;

                var secondary = attributes.FirstOrDefault(p => p is SecondaryAttribute) as SecondaryAttribute;

                // Without a Secondary attribute the right is compared on its own value alone.
                if(secondary == null)
                {
                    // Equal before and after values mean no change, so nothing is added.
                    if(userRight.Value(before) == userRight.Value(after)) continue;

                    results.Add(new ComparisonData
                    {
                        UserRight = userRight,
                        Path = tree.FullPath,
                        ImagePath = tree.Image,
                        ValueBefore = userRight.ValueToString(before, tree, secondary),
                        ValueAfter = userRight.ValueToString(after, tree, secondary),
                    });
                }
                else
                {
                    // A right with a Secondary attribute is judged on the pair of its own value
                    // and its secondary right's value, mapped to one entry of the Values table.
                    var beforeValue = Values.FirstOrDefault(p => p.PrimaryValue == userRight.Value(before) &&
                                                                 p.SecondaryValue == secondary.Right.Value(before));

                    var afterValue = Values.FirstOrDefault(p => p.PrimaryValue == userRight.Value(after) &&
                                                                p.SecondaryValue == secondary.Right.Value(after));

                    // Both pairs must exist in the table, and the entries are compared by
                    // reference, which here means different rows; a before or after pair missing
                    // from the table, such as (1,0), suppresses the entry even if bits changed.
                    if(beforeValue != null && afterValue != null && beforeValue != afterValue)
                        results.Add(new ComparisonData
                        {
                            UserRight = userRight,
                            Path = tree.FullPath,
                            ImagePath = tree.Image,
                            ValueBefore = userRight.ValueToString(before, tree, secondary),
                            ValueAfter = userRight.ValueToString(after, tree, secondary),
                        });
                }
            }

            // The sort is deferred, so every enumeration of the returned sequence sorts the
            // collected list again.
            return results.OrderBy(p=>p.FullPath);
        }

        /// <summary>
        /// One row of the table of allowed combinations used by Compare; rows are told apart by
        /// reference, not by value.
        /// </summary>
        class RightValue
        {
            public int PrimaryValue {get;set;}
            public int SecondaryValue {get;set;}
        }
    }
}
