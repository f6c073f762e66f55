/*
 * Persistent card-type record whose five values live in private backing fields that the OpenAccess
 * runtime reads and writes through numbered slots. Public properties delegate to static get/set
 * helpers; these consult the attached state manager when the flags allow it and otherwise touch
 * the fields directly. The static constructor registers the slot table, the short-key identity
 * type and a factory with the persistent-class registry. The runtime then builds instances through
 * OpenAccessEnhancedNewInstance, which attaches a state manager, refreshes the flags and, when
 * given an id, copies the key into _iD. Slot numbers in the helpers, ReplaceField, ProvideField
 * and the registration array must stay in the same order.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace PrilaRio.dnaFusion.Operators
{
    public class dboDNACardType : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Slot numbers, before the inherited offset, are: _createDate 0, _description 1, _iD 2,
        /// _lastChangeDate 3, _systemType 4.
        /// </summary>
        private short _iD;
        private string _description;
        private int _systemType;
        private System.DateTime _createDate;
        private System.Nullable<System.DateTime> _lastChangeDate;

        /// <summary>
        /// Creates a detached instance with no state manager and flags 0, so every property access
        /// reads or writes the backing fields directly until the runtime attaches a manager.
        /// </summary>
        public dboDNACardType()
        {
        }

        /// <summary>
        /// Unlike the other properties, the getter never consults the state manager and always
        /// returns _iD as stored.
        /// </summary>
        public virtual short ID
        {
            get
            {
                return dboDNACardType.OpenAccessEnhancedGet_iD(this);
            }
            set
            {
                dboDNACardType.OpenAccessEnhancedSet_iD(this, value);
            }
        }

        /// <summary>
        /// CustomCardTypesLookup reads this as the text shown for a custom card type.
        /// </summary>
        public virtual string Description
        {
            get
            {
                return dboDNACardType.OpenAccessEnhancedGet_description(this);
            }
            set
            {
                dboDNACardType.OpenAccessEnhancedSet_description(this, value);
            }
        }

        /// <summary>
        /// CustomCardTypesLookup compares this against the Custom system card type to filter rows.
        /// </summary>
        public virtual int SystemType
        {
            get
            {
                return dboDNACardType.OpenAccessEnhancedGet_systemType(this);
            }
            set
            {
                dboDNACardType.OpenAccessEnhancedSet_systemType(this, value);
            }
        }

        public virtual System.DateTime CreateDate
        {
            get
            {
                return dboDNACardType.OpenAccessEnhancedGet_createDate(this);
            }
            set
            {
                dboDNACardType.OpenAccessEnhancedSet_createDate(this, value);
            }
        }

        /// <summary>
        /// Because the value is nullable, it goes through the nullable-field calls of the state
        /// manager rather than the generic ones.
        /// </summary>
        public virtual System.Nullable<System.DateTime> LastChangeDate
        {
            get
            {
                return dboDNACardType.OpenAccessEnhancedGet_lastChangeDate(this);
            }
            set
            {
                dboDNACardType.OpenAccessEnhancedSet_lastChangeDate(this, value);
            }
        }

        /// <summary>
        /// This and the following state queries return false, do nothing, or return null when no
        /// state manager is attached; otherwise they forward the question to the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// On a detached object the call is silently ignored, so no dirty state is recorded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;

            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;

            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;

            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// All non-key getters follow this pattern. The manager is asked only when the flags are
        /// positive, a manager is attached and the slot is reported as not loaded; the current
        /// backing value is passed along with the request. In every other case the backing field is
        /// returned as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_createDate(dboDNACardType owner)
        {
            if ((owner).OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager lDto = owner.OpenAccessEnhancedStateManager;
                if (lDto != null)
                {
                    // Slot 0 plus the inherited offset. SetField, ReplaceField and ProvideField
                    // must use the same number for this field.
                    int lIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!lDto.IsLoaded(owner, lIndex))
                        return lDto.GetField<System.DateTime>(owner, lIndex, (owner)._createDate);
                }
            }
            return (owner)._createDate;
        }

        /// <summary>
        /// Setters test flags != 0 rather than &gt; 0, so negative flag values also route through
        /// the manager, which receives both the old and the new value. With flags 0 or no manager,
        /// the field is written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_createDate(dboDNACardType owner, System.DateTime value)
        {
            if ((owner).OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager lDto = owner.OpenAccessEnhancedStateManager;
                if (lDto != null)
                    lDto.SetField<System.DateTime>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (owner)._createDate, value);
                else
                    (owner)._createDate = value;
            }
            else
                (owner)._createDate = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_description(dboDNACardType owner)
        {
            if ((owner).OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager lDto = owner.OpenAccessEnhancedStateManager;
                if (lDto != null)
                {
                    // Slot 1; strings use the dedicated string-field calls instead of the generic
                    // ones.
                    int lIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!lDto.IsLoaded(owner, lIndex))
                        return lDto.GetStringField(owner, lIndex, (owner)._description);
                }
            }
            return (owner)._description;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_description(dboDNACardType owner, string value)
        {
            if ((owner).OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager lDto = owner.OpenAccessEnhancedStateManager;
                if (lDto != null)
                    lDto.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, (owner)._description, value);
                else
                    (owner)._description = value;
            }
            else
                (owner)._description = value;
        }

        /// <summary>
        /// Reads the key field directly, with no flag or loaded check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short OpenAccessEnhancedGet_iD(dboDNACardType owner)
        {
            return (owner)._iD;
        }

        /// <summary>
        /// Does not test the flags: whenever a manager is attached, the change goes through
        /// SetField on slot 2; otherwise _iD is written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iD(dboDNACardType owner, short value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager lDto = owner.OpenAccessEnhancedStateManager;
            if (lDto != null)
                lDto.SetField<short>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, (owner)._iD, value);
            else
                (owner)._iD = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_lastChangeDate(dboDNACardType owner)
        {
            if ((owner).OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager lDto = owner.OpenAccessEnhancedStateManager;
                if (lDto != null)
                {
                    // Slot 3; the nullable value uses GetNullableField so that a missing date
                    // stays null.
                    int lIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!lDto.IsLoaded(owner, lIndex))
                        return lDto.GetNullableField<System.DateTime>(owner, lIndex, (owner)._lastChangeDate);
                }
            }
            return (owner)._lastChangeDate;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastChangeDate(dboDNACardType owner, System.Nullable<System.DateTime> value)
        {
            if ((owner).OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager lDto = owner.OpenAccessEnhancedStateManager;
                if (lDto != null)
                    lDto.SetNullableField<System.DateTime>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, (owner)._lastChangeDate, value);
                else
                    (owner)._lastChangeDate = value;
            }
            else
                (owner)._lastChangeDate = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_systemType(dboDNACardType owner)
        {
            if ((owner).OpenAccessEnhancedFlags > (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager lDto = owner.OpenAccessEnhancedStateManager;
                if (lDto != null)
                {
                    // Slot 4, the last own slot, matching fields[4] in the static constructor.
                    int lIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!lDto.IsLoaded(owner, lIndex))
                        return lDto.GetField<int>(owner, lIndex, (owner)._systemType);
                }
            }
            return (owner)._systemType;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_systemType(dboDNACardType owner, int value)
        {
            if ((owner).OpenAccessEnhancedFlags != (short)0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager lDto = owner.OpenAccessEnhancedStateManager;
                if (lDto != null)
                    lDto.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, (owner)._systemType, value);
                else
                    (owner)._systemType = value;
            }
            else
                (owner)._systemType = value;
        }

        /// <summary>
        /// The 5 own slots plus the inherited count. The static constructor leaves that count at
        /// its default of 0 and registers no base type, so this yields 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return dboDNACardType.OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws. The identity is a single short key, built by NewObjectIdInstance from
        /// _iD, so there is nothing to copy into an existing id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts the id to ShortIdentity, so any other identity type throws InvalidCastException.
        /// The key is narrowed to short and written straight into _iD, bypassing the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.ShortIdentity lOid = (Telerik.OpenAccess.RT.OID.ShortIdentity)id;
            this._iD = (short)lOid.getKey();
        }

        /// <summary>
        /// Builds the identity from _iD as it stands at the time of the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.ShortIdentity(typeof(dboDNACardType), this._iD);
        }

        /// <summary>
        /// The key comes from its string form through the ShortIdentity constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.ShortIdentity(typeof(dboDNACardType), idString);
        }

        /// <summary>
        /// The order matters. The manager is attached first, because ReplaceFlags does nothing
        /// without one; then the flags are fetched so the accessors know how to route; then the key
        /// is copied from id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            var instance = new dboDNACardType();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Same as the overload above, but _iD keeps its default of zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            var instance = new dboDNACardType();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Offset added to every slot number. The static constructor does not set it, so it stays 0
        /// and slot n is field number n.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null until the runtime attaches a manager. NonSerialized leaves it null in a
        /// deserialized copy, so that copy starts detached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Routing switch read by the accessors. A positive value lets getters consult the manager,
        /// and any nonzero value lets setters do so. The default of 0, also seen after
        /// deserialization, means direct field access.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// When a manager is already attached, that manager chooses its successor through
        /// ReplacingStateManager. Only a detached object takes the given manager as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Overwrites one backing field with the value the manager supplies. For example, field
        /// number 3 with offset 0 reloads _lastChangeDate. After subtracting the offset, any number
        /// outside 0 to 4 throws MemberAccessException. A manager must be attached, since it is
        /// dereferenced without a check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    _createDate = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    break;
                case 1:
                    _description = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    _iD = OpenAccessEnhancedStateManager.ReplacingField<System.Int16>(this, fieldNumber);
                    break;
                case 3:
                    _lastChangeDate = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 4:
                    _systemType = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    break;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: hands the current value of the numbered slot to the
        /// manager, using the same slot table and the same exception for unknown numbers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, (this)._createDate);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, (this)._description);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, (this)._iD);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, (this)._lastChangeDate);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, (this)._systemType);
                    break;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets an attached manager act before serialization; on a detached object it does nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;

            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Without a manager the flags keep their current value, which is 0 for a new instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;

            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

        /// <summary>
        /// Handles the numbers in array order. The first invalid number throws, and the slots
        /// before it have already been replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Same order and failure behaviour as ReplaceFields, but it only hands values out and
        /// changes no field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Count of own persistent fields, set to 5 in the static constructor to match the
        /// five-entry registration array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Handed to the registry as the CreateInstance delegate; it yields a detached instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static
            Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
            OpenAccessEnhancedCreateInstance()
        {
            return new dboDNACardType();
        }

        /// <summary>
        /// Runs once, before first use of the type. Each RegistryFieldInfo ties a private field,
        /// found by name through reflection, to its property name, and the array position is the
        /// slot number. Only _iD has the first flag true and the second false, in line with its use
        /// as the ShortIdentity key. Renaming a backing field makes GetField return null here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static dboDNACardType()
        {
            OpenAccessEnhancedSlotCount = 5;
            BindingFlags fieldFlags = BindingFlags.NonPublic | BindingFlags.Instance;
            var fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNACardType).GetField("_createDate", fieldFlags), false, true, false, "CreateDate");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNACardType).GetField("_description", fieldFlags), false, true, false, "Description");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNACardType).GetField("_iD", fieldFlags), true, false, false, "ID");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNACardType).GetField("_lastChangeDate", fieldFlags), false, true, false, "LastChangeDate");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNACardType).GetField("_systemType", fieldFlags), false, true, false, "SystemType");
            // A null base type means no inherited slots, which is consistent with the inherited
            // offset staying 0.
            Type baseType = null;
            Type identityType = typeof(Telerik.OpenAccess.RT.OID.ShortIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboDNACardType), identityType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
            // Also registers the assembly, listing this type together with two other persistent
            // types.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(new Type[] { typeof(dboDNACardType), typeof(dboDNAOperatorProfiles_Audit), typeof(dboDNASetting) });
        }
    }
}
