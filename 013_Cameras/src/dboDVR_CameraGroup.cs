/*
 * Holds a camera group's integer index and text description, and lets a persistence state manager
 * track reads, writes and identity for it. The public properties route through static get and set
 * helpers, and these defer to the attached StateManager when one is present. The manager swaps
 * field values through slot numbers: the description is slot 0 and the index is slot 1. The static
 * constructor registers the two fields, an integer identity type and a factory with the persistent
 * class registry. The object id is built from and copied back into the index.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI.dataobjects;
namespace PrilaRio.dnaFusion.Flex.V1.Cameras {
    /// <summary>
    /// Without an attached state manager, every helper falls back to the plain fields or returns
    /// false, null or nothing, so the object works as a detached value holder.
    /// </summary>
    public class dboDVR_CameraGroup: PersistenceCapable {
        private int _index;

        private string _groupDescription;

    [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;

    [EditorBrowsable(EditorBrowsableState.Never), NonSerialized]
        protected short OpenAccessEnhancedFlags;

    [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The getter reads the field directly, but the setter reports the change to the manager
        /// when one is attached.
        /// </summary>
        public virtual int Index {
    get {

                return OpenAccessEnhancedGet_index(this);
    }
    set {

                OpenAccessEnhancedSet_index(this, value);
    }
        }

        /// <summary>
        /// Unlike Index, a read here may fetch the value from the manager when the slot is not yet
        /// loaded.
        /// </summary>
        public virtual string GroupDescription {
    get {

                return OpenAccessEnhancedGet_groupDescription(this);
    }
    set {

                OpenAccessEnhancedSet_groupDescription(this, value);
    }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId() {
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_groupDescription(dboDVR_CameraGroup owner) {
    if (owner.OpenAccessEnhancedFlags > 0) {
                StateManager oasm = owner.OpenAccessEnhancedStateManager;
                if (oasm != null) {
                    int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                    bool hasLoadedValue = oasm.IsLoaded(owner, fieldNo);
                    if (!hasLoadedValue) {
                        return oasm.GetStringField(owner, fieldNo, owner._groupDescription);
                    }
                }
            }
            return owner._groupDescription;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_groupDescription(dboDVR_CameraGroup owner, string value) {
    // The test here is != 0 rather than > 0, so negative flags still route writes through the
    // manager even though the getter ignores them.
    if (owner.OpenAccessEnhancedFlags != 0) {
                StateManager oasm = owner.OpenAccessEnhancedStateManager;
                if (oasm != null) {
                    // Hands over both the old and new values and returns without touching the
                    // field, so the manager decides whether and when the field is updated.
                    oasm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._groupDescription, value);
                    return;
                }
            }
            owner._groupDescription = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_index(dboDVR_CameraGroup owner) {
            return owner._index;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_index(dboDVR_CameraGroup owner, int value) {
                // Does not check the flags, so any attached manager intercepts index writes;
                // without one the field is set directly.
                StateManager oasm = owner.OpenAccessEnhancedStateManager;
                if (oasm != null) {
                    oasm.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._index, value);
                    return;
                }
            owner._index = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager) {
            if (OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            } else {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    _groupDescription = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    _index = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                default: throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _groupDescription);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _index);
                    return;
                default: throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new dboDVR_CameraGroup();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static dboDVR_CameraGroup() {
            OpenAccessEnhancedSlotCount = 2;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new  Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_CameraGroup).GetField("_groupDescription", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, @"GroupDescription");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_CameraGroup).GetField("_index", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, @"Index");
            System.Type parentType = null;
            // The identity is a single integer, which is why the object id methods below read and
            // write only _index.
            System.Type oidType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboDVR_CameraGroup), oidType, fieldInfos, parentType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id) {
                throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id) {
            // The cast throws an InvalidCastException for any id that is not an IntIdentity; the
            // key goes straight into the field, bypassing the manager.
            Telerik.OpenAccess.RT.OID.IntIdentity iid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            _index = iid.getKey();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDVR_CameraGroup), _index);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDVR_CameraGroup), idString);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
            dboDVR_CameraGroup result = new dboDVR_CameraGroup();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
            dboDVR_CameraGroup result = new dboDVR_CameraGroup();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
