/*
 * Connects the twenty persisted fields of dboDNASetting to the Telerik OpenAccess runtime. The
 * static constructor registers one RegistryFieldInfo per backing field with
 * PersistentClassesRegistry, along with IntIdentity as the identity type and a factory delegate.
 * The runtime can then create instances and address fields by number. Every persisted property in
 * the other half of this partial class calls a static Get/Set pair here. Each pair uses
 * OpenAccessEnhancedFlags and OpenAccessEnhancedStateManager to decide whether to touch the
 * backing field directly or to route the access through the state manager. A field's number is its
 * position in the registration array plus OpenAccessEnhancedInheritedFieldCount, and the
 * accessors, ReplaceField and ProvideField must all agree on those numbers.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace PrilaRio.dnaFusion.Operators
{
    public partial class dboDNASetting:
        Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Per-instance link to the OpenAccess runtime. It is null until
        /// OpenAccessEnhancedReplaceStateManager assigns one, and while it is null every accessor
        /// below reads and writes the backing fields directly and the status queries return false
        /// or null. NonSerialized excludes it from binary serialization, so a deserialized copy
        /// starts with it null.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Flags copied from the state manager by OpenAccessEnhancedReplaceFlags. Getters consult
        /// the state manager only when this value is greater than zero, and setters whenever it is
        /// non-zero. A new object keeps the default 0 and bypasses the runtime entirely. A negative
        /// value routes writes but not reads.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Number of managed fields declared by base types, added to every local slot index to get
        /// the absolute field number. The static constructor sets it to 0, so in this class local
        /// and absolute numbers are the same.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        static dboDNASetting()
        {
            // A static readonly field can only be assigned here. With 0, absolute field number N
            // addresses fields[N] directly; for example StationName is 11 + 0 = 11.
            OpenAccessEnhancedInheritedFieldCount = 0;
            OpenAccessEnhancedSlotCount = 20;
            // The array order defines the field numbers used everywhere else. Entries are sorted
            // by backing-field name rather than by declaration order in the other half of the
            // class, so _dateSetting is 0 and _valueSetting4 is 19. Inserting or reordering an
            // entry shifts every number after it, and the change must be mirrored in each
            // accessor's fieldNo and in both switch statements.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[20];
            // Each entry pairs the private instance field, found by reflection, with its property
            // name. Type.GetField returns null if a backing field is renamed without updating the
            // string here, so these names must match the declarations exactly.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_dateSetting", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "DateSetting");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_keyName", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "KeyName");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_operatorName", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "OperatorName");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_operatorProfile", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "OperatorProfile");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_operatorType", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "OperatorType");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_settingGroup", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "SettingGroup");
            // _settingID is the only entry registered with a different flag combination. It is
            // also the field that OpenAccessEnhancedCopyKeyFieldsFromObjectId fills from an
            // IntIdentity and that OpenAccessEnhancedNewObjectIdInstance reads, and its accessors
            // below follow their own pattern.
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_settingID", BindingFlags.Instance | BindingFlags.NonPublic), true, false, false, "SettingID");
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_settingName", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "SettingName");
            fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_settingRestriction", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "SettingRestriction");
            fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_settingType", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "SettingType");
            fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_stationLevel", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "StationLevel");
            fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_stationName", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "StationName");
            fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_stringSetting1", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "StringSetting1");
            fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_stringSetting2", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "StringSetting2");
            fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_stringSetting3", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "StringSetting3");
            fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_stringSetting4", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "StringSetting4");
            fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_valueSetting1", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ValueSetting1");
            fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_valueSetting2", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ValueSetting2");
            fields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_valueSetting3", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ValueSetting3");
            fields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_valueSetting4", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ValueSetting4");
            Type OpenAccessPreviousOidType = null;
            // Identities are single int keys. IntIdentity matches the cast in
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId, so changing this type means changing
            // that cast as well.
            Type OpenAccessOidType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registers the type, its identity type, the field table and a CreateInstance delegate
            // that points at the private factory in the other half of the class. This runs once,
            // when the static constructor runs on first use of the type.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
                typeof(dboDNASetting), 
                OpenAccessOidType, 
                fields, 
                OpenAccessPreviousOidType, 
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Reports the absolute field count so callers can size per-field data for this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 20 local fields plus 0 inherited gives 20, so valid absolute field numbers run from
            // 0 to 19.
            return 20 + OpenAccessEnhancedInheritedFieldCount;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The status queries from here through OpenAccessEnhancedIsDeleted all delegate to the
        /// state manager and report false when none is attached. A plain new object therefore reads
        /// as not persistent, transactional, new, dirty or deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            return (OpenAccessEnhancedStateManager != null) ? OpenAccessEnhancedStateManager.IsPersistent(this) : false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            return (OpenAccessEnhancedStateManager != null) ? OpenAccessEnhancedStateManager.IsTransactional(this) : false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            return (OpenAccessEnhancedStateManager != null) ? OpenAccessEnhancedStateManager.IsNew(this) : false;
        }

        /// <summary>
        /// fieldName is passed through unchanged. With no state manager the answer is false for any
        /// name, including names that match no field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            return (OpenAccessEnhancedStateManager != null) ? OpenAccessEnhancedStateManager.IsDirty(this, fieldName) : false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            return (OpenAccessEnhancedStateManager != null) ? OpenAccessEnhancedStateManager.IsDeleted(this) : false;
        }

        /// <summary>
        /// On a detached object this silently does nothing, so it cannot record a change made
        /// before a state manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
        }

        /// <summary>
        /// Returns null when detached, so callers must check the result before using the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            return (OpenAccessEnhancedStateManager != null) ? OpenAccessEnhancedStateManager.GetPersistenceManager(this) : null;
        }

        /// <summary>
        /// Also null when detached. An attached object's identity comes from the state manager, and
        /// this method does not read _settingID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            return (OpenAccessEnhancedStateManager != null) ? OpenAccessEnhancedStateManager.GetObjectId(this) : null;
        }

        /// <summary>
        /// Read path shared by every persisted property except SettingID. The state manager is
        /// asked only when flags are positive, a manager is attached and the field is not yet
        /// loaded. In that case GetField receives the current backing value and its result is
        /// returned; this method itself does not write that result back. Otherwise, including on
        /// any detached object, the backing field is returned as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_dateSetting(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    // Absolute number 0 + 0 = 0, matching fields[0] and case 0 in ReplaceField and
                    // ProvideField.
                    int fieldNo = 0+OpenAccessEnhancedInheritedFieldCount;
                    // A loaded field needs no runtime call, so the loaded case falls through to
                    // the plain field read below.
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetField<System.DateTime>(owner, fieldNo, owner._dateSetting);
                    }
                }
            }
            // Reached when flags are zero or negative, when no manager is attached, or when the
            // field is already loaded.
            return owner._dateSetting;
        }

        /// <summary>
        /// Write path shared by every persisted property except SettingID. When flags are non-zero
        /// and a manager is attached, SetField receives both the old and the new value, and the
        /// method returns without assigning the backing field itself, leaving the store to the
        /// state manager. Otherwise the value is written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dateSetting(PrilaRio.dnaFusion.Operators.dboDNASetting owner, System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    // owner._dateSetting is read before any change, so the manager receives the
                    // previous value alongside the new one.
                    sm.SetField<System.DateTime>(owner, (0+OpenAccessEnhancedInheritedFieldCount), owner._dateSetting, value);
                    return;
                }
            }
            // Reached on a detached object or one whose flags are 0. No dirty marking happens on
            // this path.
            owner._dateSetting = value;
        }

        /// <summary>
        /// String fields use GetStringField and SetStringField instead of the generic calls but
        /// otherwise follow the same pattern. Number 1 corresponds to fields[1], KeyName.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_keyName(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    // 1 + 0 = 1; the offset would shift this to 1 + n if base types declared n
                    // managed fields.
                    int fieldNo = 1+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._keyName);
                    }
                }
            }
            return owner._keyName;
        }

        /// <summary>
        /// Same write pattern as the DateTime setter, routed through SetStringField for field 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_keyName(PrilaRio.dnaFusion.Operators.dboDNASetting owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetStringField(owner, (1+OpenAccessEnhancedInheritedFieldCount), owner._keyName, value);
                    return;
                }
            }
            owner._keyName = value;
        }

        /// <summary>
        /// OperatorName is number 2 because _operatorName sorts directly after _keyName in the
        /// registration table.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_operatorName(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 2+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._operatorName);
                    }
                }
            }
            return owner._operatorName;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_operatorName(PrilaRio.dnaFusion.Operators.dboDNASetting owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetStringField(owner, (2+OpenAccessEnhancedInheritedFieldCount), owner._operatorName, value);
                    return;
                }
            }
            owner._operatorName = value;
        }

        /// <summary>
        /// Number 3 is OperatorProfile, an int, so the generic GetField&lt;int&gt; is used. Every
        /// int property below follows this form with its own number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_operatorProfile(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 3+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetField<int>(owner, fieldNo, owner._operatorProfile);
                    }
                }
            }
            return owner._operatorProfile;
        }

        /// <summary>
        /// Int write for field 3; on an attached object with non-zero flags, _operatorProfile is
        /// left untouched by this method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_operatorProfile(PrilaRio.dnaFusion.Operators.dboDNASetting owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetField<int>(owner, (3+OpenAccessEnhancedInheritedFieldCount), owner._operatorProfile, value);
                    return;
                }
            }
            owner._operatorProfile = value;
        }

        /// <summary>
        /// OperatorType is number 4; the int read pattern is unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_operatorType(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 4+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetField<int>(owner, fieldNo, owner._operatorType);
                    }
                }
            }
            return owner._operatorType;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_operatorType(PrilaRio.dnaFusion.Operators.dboDNASetting owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetField<int>(owner, (4+OpenAccessEnhancedInheritedFieldCount), owner._operatorType, value);
                    return;
                }
            }
            owner._operatorType = value;
        }

        /// <summary>
        /// SettingGroup is number 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_settingGroup(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 5+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetField<int>(owner, fieldNo, owner._settingGroup);
                    }
                }
            }
            return owner._settingGroup;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_settingGroup(PrilaRio.dnaFusion.Operators.dboDNASetting owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetField<int>(owner, (5+OpenAccessEnhancedInheritedFieldCount), owner._settingGroup, value);
                    return;
                }
            }
            owner._settingGroup = value;
        }

        /// <summary>
        /// SettingID is read straight from the backing field and never through the state manager,
        /// so reading it never asks the manager to load anything. On an attached object it holds
        /// whatever OpenAccessEnhancedCopyKeyFieldsFromObjectId or ReplaceField last stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_settingID(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            return owner._settingID;
        }

        /// <summary>
        /// Unlike the other setters there is no flags test. Any attached state manager receives the
        /// change to field 6 whatever OpenAccessEnhancedFlags holds, and only on a detached object
        /// is the value written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_settingID(PrilaRio.dnaFusion.Operators.dboDNASetting owner, int value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (null != sm)
            {
                sm.SetField<int>(owner, (6+OpenAccessEnhancedInheritedFieldCount), owner._settingID, value);
                return;
            }
            owner._settingID = value;
        }

        /// <summary>
        /// Number 7 follows from the alphabetical table: _settingName sorts after _settingID (6)
        /// and before _settingRestriction (8).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_settingName(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 7+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._settingName);
                    }
                }
            }
            return owner._settingName;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_settingName(PrilaRio.dnaFusion.Operators.dboDNASetting owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetStringField(owner, (7+OpenAccessEnhancedInheritedFieldCount), owner._settingName, value);
                    return;
                }
            }
            owner._settingName = value;
        }

        /// <summary>
        /// SettingRestriction is number 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_settingRestriction(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 8+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetField<int>(owner, fieldNo, owner._settingRestriction);
                    }
                }
            }
            return owner._settingRestriction;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_settingRestriction(PrilaRio.dnaFusion.Operators.dboDNASetting owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetField<int>(owner, (8+OpenAccessEnhancedInheritedFieldCount), owner._settingRestriction, value);
                    return;
                }
            }
            owner._settingRestriction = value;
        }

        /// <summary>
        /// SettingType is number 9.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_settingType(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 9+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetField<int>(owner, fieldNo, owner._settingType);
                    }
                }
            }
            return owner._settingType;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_settingType(PrilaRio.dnaFusion.Operators.dboDNASetting owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetField<int>(owner, (9+OpenAccessEnhancedInheritedFieldCount), owner._settingType, value);
                    return;
                }
            }
            owner._settingType = value;
        }

        /// <summary>
        /// StationLevel is number 10.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_stationLevel(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 10+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetField<int>(owner, fieldNo, owner._stationLevel);
                    }
                }
            }
            return owner._stationLevel;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stationLevel(PrilaRio.dnaFusion.Operators.dboDNASetting owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetField<int>(owner, (10+OpenAccessEnhancedInheritedFieldCount), owner._stationLevel, value);
                    return;
                }
            }
            owner._stationLevel = value;
        }

        /// <summary>
        /// StationName is number 11 + 0 = 11.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_stationName(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 11+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._stationName);
                    }
                }
            }
            return owner._stationName;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stationName(PrilaRio.dnaFusion.Operators.dboDNASetting owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetStringField(owner, (11+OpenAccessEnhancedInheritedFieldCount), owner._stationName, value);
                    return;
                }
            }
            owner._stationName = value;
        }

        /// <summary>
        /// The four string settings take the consecutive numbers 12 to 15.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_stringSetting1(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 12+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._stringSetting1);
                    }
                }
            }
            return owner._stringSetting1;
        }

        /// <summary>
        /// String write for field 12; the same form repeats for 13, 14 and 15.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stringSetting1(PrilaRio.dnaFusion.Operators.dboDNASetting owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetStringField(owner, (12+OpenAccessEnhancedInheritedFieldCount), owner._stringSetting1, value);
                    return;
                }
            }
            owner._stringSetting1 = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_stringSetting2(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 13+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._stringSetting2);
                    }
                }
            }
            return owner._stringSetting2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stringSetting2(PrilaRio.dnaFusion.Operators.dboDNASetting owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetStringField(owner, (13+OpenAccessEnhancedInheritedFieldCount), owner._stringSetting2, value);
                    return;
                }
            }
            owner._stringSetting2 = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_stringSetting3(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 14+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._stringSetting3);
                    }
                }
            }
            return owner._stringSetting3;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stringSetting3(PrilaRio.dnaFusion.Operators.dboDNASetting owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetStringField(owner, (14+OpenAccessEnhancedInheritedFieldCount), owner._stringSetting3, value);
                    return;
                }
            }
            owner._stringSetting3 = value;
        }

        /// <summary>
        /// Last string field, number 15. Numbers 16 to 19 are the four int ValueSetting fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_stringSetting4(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 15+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetStringField(owner, fieldNo, owner._stringSetting4);
                    }
                }
            }
            return owner._stringSetting4;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stringSetting4(PrilaRio.dnaFusion.Operators.dboDNASetting owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetStringField(owner, (15+OpenAccessEnhancedInheritedFieldCount), owner._stringSetting4, value);
                    return;
                }
            }
            owner._stringSetting4 = value;
        }

        /// <summary>
        /// ValueSetting1 is number 16; the int read pattern is unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_valueSetting1(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 16+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetField<int>(owner, fieldNo, owner._valueSetting1);
                    }
                }
            }
            return owner._valueSetting1;
        }

        /// <summary>
        /// Int write for field 16; ValueSetting2 to 4 follow with 17, 18 and 19.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_valueSetting1(PrilaRio.dnaFusion.Operators.dboDNASetting owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetField<int>(owner, (16+OpenAccessEnhancedInheritedFieldCount), owner._valueSetting1, value);
                    return;
                }
            }
            owner._valueSetting1 = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_valueSetting2(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 17+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetField<int>(owner, fieldNo, owner._valueSetting2);
                    }
                }
            }
            return owner._valueSetting2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_valueSetting2(PrilaRio.dnaFusion.Operators.dboDNASetting owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetField<int>(owner, (17+OpenAccessEnhancedInheritedFieldCount), owner._valueSetting2, value);
                    return;
                }
            }
            owner._valueSetting2 = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_valueSetting3(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    int fieldNo = 18+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetField<int>(owner, fieldNo, owner._valueSetting3);
                    }
                }
            }
            return owner._valueSetting3;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_valueSetting3(PrilaRio.dnaFusion.Operators.dboDNASetting owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetField<int>(owner, (18+OpenAccessEnhancedInheritedFieldCount), owner._valueSetting3, value);
                    return;
                }
            }
            owner._valueSetting3 = value;
        }

        /// <summary>
        /// Highest field number, 19, one less than the count returned by
        /// OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_valueSetting4(PrilaRio.dnaFusion.Operators.dboDNASetting owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    // 19 + 0 = 19, matching fields[19] and case 19 in both switch statements.
                    int fieldNo = 19+OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldNo))
                    {
                        return sm.GetField<int>(owner, fieldNo, owner._valueSetting4);
                    }
                }
            }
            return owner._valueSetting4;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_valueSetting4(PrilaRio.dnaFusion.Operators.dboDNASetting owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (null != sm)
                {
                    sm.SetField<int>(owner, (19+OpenAccessEnhancedInheritedFieldCount), owner._valueSetting4, value);
                    return;
                }
            }
            // Direct write for a detached object. A value set this way before attachment sits in
            // the backing field that ProvideField later hands to the state manager.
            owner._valueSetting4 = value;
        }
    }
}
