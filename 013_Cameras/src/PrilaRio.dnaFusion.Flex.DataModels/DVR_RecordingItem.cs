/*
 * Holds one persistent row with an int Index and three nullable ints (RecordingID, ObjectID and
 * ObjectType), and lets the Telerik OpenAccess runtime track and load it. Each public property
 * forwards to a static get/set pair. That pair either works on the backing field directly or
 * routes through the attached StateManager, which decides whether a value must be fetched or a
 * change recorded. The static constructor registers the four fields with PersistentClassesRegistry
 * as slots 0 to 3, and ReplaceField, ProvideField and the accessors use the same numbers, so all
 * of these must stay in step. Identity is an IntIdentity built from, and copied back into, _index.
 */
using Telerik.OpenAccess;
using System;
using System.ComponentModel;
using Telerik.OpenAccess.RT.OID;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
	/// <summary>
	/// Rows come into being in two ways: through the public constructor, where every state check
	/// sees a null manager and plain field access applies, or through NewInstance with a
	/// StateManager attached.
	/// </summary>
	public class dboDVR_RecordingItem : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
        #region Fields

        /// <summary>
        /// Slot 0 and the source of the IntIdentity. Reads of Index never go through the state
        /// manager; only writes do.
        /// </summary>
        private int _index;
		/// <summary>
		/// Slot 3 in the registry even though it is declared second here: slot order follows the
		/// registry array, not field declaration order.
		/// </summary>
		private Nullable<int> _recordingID;
		/// <summary>
		/// Slot 1.
		/// </summary>
		private Nullable<int> _objectID;
		/// <summary>
		/// Slot 2.
		/// </summary>
		private Nullable<int> _objectType;

        #endregion
        #region Properties

        /// <summary>
        /// The getter returns _index as stored, without asking whether it is loaded; the setter
        /// hands the old and new values to SetField when a manager is attached.
        /// </summary>
        public virtual int Index
		{
			get { return dboDVR_RecordingItem.OpenAccessEnhancedGet_index(this); }
			set { dboDVR_RecordingItem.OpenAccessEnhancedSet_index(this, value); }
		}

		/// <summary>
		/// Reading may fetch through GetNullableField when flags are positive, a manager exists and
		/// slot 3 is not yet loaded.
		/// </summary>
		public virtual Nullable<int> RecordingID
		{
			get { return dboDVR_RecordingItem.OpenAccessEnhancedGet_recordingID(this); }
			set { dboDVR_RecordingItem.OpenAccessEnhancedSet_recordingID(this, value); }
		}

		/// <summary>
		/// Same load and write routing as RecordingID, on slot 1.
		/// </summary>
		public virtual Nullable<int> ObjectID
		{
			get { return dboDVR_RecordingItem.OpenAccessEnhancedGet_objectID(this); }
			set { dboDVR_RecordingItem.OpenAccessEnhancedSet_objectID(this, value); }
		}

		/// <summary>
		/// Same load and write routing as RecordingID, on slot 2.
		/// </summary>
		public virtual Nullable<int> ObjectType
		{
			get { return dboDVR_RecordingItem.OpenAccessEnhancedGet_objectType(this); }
			set { dboDVR_RecordingItem.OpenAccessEnhancedSet_objectType(this, value); }
		}

        #endregion
        #region Constructors

		/// <summary>
		/// Kept parameterless because OpenAccessEnhancedCreateInstance and both NewInstance
		/// overloads construct rows through it before any state is attached.
		/// </summary>
		public dboDVR_RecordingItem()
		{
		}

        #endregion

        /// <summary>
        /// With no state manager, as for a row built by the constructor and never attached, this
        /// and the other state queries below report false or null rather than throwing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
	
		/// <summary>
		/// fieldName is passed to the state manager unchanged; nothing here checks it against the
		/// four property names.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
	
		/// <summary>
		/// On a detached instance the request is simply dropped.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Plain read of _index with no load check, unlike the nullable getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_index(dboDVR_RecordingItem owner)
		{
			return owner.@_index;
		}
	
		/// <summary>
		/// When a manager is attached, SetField receives slot 0 plus the inherited count, the
		/// current value and the new one, and _index itself is not written here; otherwise the
		/// value goes straight into _index.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_index(dboDVR_RecordingItem owner, int value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.@_index, value);
			}
			else
			{
				owner.@_index = value;
			}
		}

		/// <summary>
		/// Takes the manager path only when flags are positive, a manager exists and slot 1 is not
		/// loaded; in every other case, including negative flags, the cached _objectID is returned.
		/// Example: flags 1, manager present and slot 1 unloaded gives the manager's value, while
		/// flags 0 returns the field as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_objectID(dboDVR_RecordingItem owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField(owner, field, owner.@_objectID);
				}
			}
			return owner.@_objectID;
		}

		/// <summary>
		/// Routes through SetNullableField whenever flags are non-zero and a manager exists, and
		/// then returns without assigning _objectID itself. With zero flags or no manager, the
		/// field is assigned directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_objectID(dboDVR_RecordingItem owner, Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.@_objectID, value);
					return;
				}
			}
			owner.@_objectID = value;
		}
	
		/// <summary>
		/// Same pattern as the ObjectID getter, on slot 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_objectType(dboDVR_RecordingItem owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField(owner, field, owner.@_objectType);
				}
			}
			return owner.@_objectType;
		}
	
		/// <summary>
		/// Same pattern as the ObjectID setter, on slot 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_objectType(dboDVR_RecordingItem owner, Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.@_objectType, value);
					return;
				}
			}
			owner.@_objectType = value;
		}
	
		/// <summary>
		/// Same pattern as the ObjectID getter, on slot 3.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<int> OpenAccessEnhancedGet_recordingID(dboDVR_RecordingItem owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int field = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, field))
						return sm.GetNullableField(owner, field, owner.@_recordingID);
				}
			}
			return owner.@_recordingID;
		}
	
		/// <summary>
		/// Same pattern as the ObjectID setter, on slot 3.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_recordingID(dboDVR_RecordingItem owner, Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.@_recordingID, value);
					return;
				}
			}
			owner.@_recordingID = value;
		}
	
		/// <summary>
		/// Number of persistent slots this type declares; it sizes the registry array and feeds
		/// GetManagedFieldCount.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 4;

        #region Persistence creation code

		/// <summary>
		/// Null until ReplaceStateManager runs, and most methods here treat null as a detached
		/// instance. NonSerialized keeps it out of binary serialization.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
#pragma warning disable 0108
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
#pragma warning restore 0108
	
		/// <summary>
		/// Set only by ReplaceFlags from the state manager. The accessors compare it against zero
		/// to choose between direct field access and the manager path.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
#pragma warning disable 0108
		protected short OpenAccessEnhancedFlags;
#pragma warning restore 0108
	
		/// <summary>
		/// Never assigned, so it stays 0 and slot numbers equal the local indices 0 to 3.
		/// Registration passes a null superclass, matching no inherited slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
	
		/// <summary>
		/// If a manager is already attached, the current one decides through ReplacingStateManager
		/// what the field becomes; only a detached instance takes the argument as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			}
			else
			{
				OpenAccessEnhancedStateManager = stateManager;
			}
		}


		/// <summary>
		/// Pulls one value from the state manager into the matching backing field. The field number
		/// is made local by subtracting the inherited count; for example, field 2 with count 0
		/// lands in case 2 and fills _objectType. Any other number throws MemberAccessException.
		/// The manager is dereferenced without a null check, so one must be attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					this.@_index = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 1:
					this.@_objectID = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 2:
					this.@_objectType = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 3:
					this.@_recordingID = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
	
		/// <summary>
		/// Mirror of ReplaceField: pushes the current backing value of one slot to the state
		/// manager, with the same slot mapping, the same exception for unknown numbers and the same
		/// need for an attached manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.@_index);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.@_objectID);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.@_objectType);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.@_recordingID);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
	
		/// <summary>
		/// No-op when detached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}
	
		/// <summary>
		/// Copies the manager's flags into OpenAccessEnhancedFlags. When detached, the flags keep
		/// their previous value, which is 0 on a fresh instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
	
		/// <summary>
		/// Applies ReplaceField in array order, so a bad number throws midway and leaves the
		/// earlier slots already replaced; a null array throws on Length.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
	
		/// <summary>
		/// Same order and failure behaviour as ReplaceFields, in the providing direction.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
	
		/// <summary>
		/// Factory handed to the registry as its CreateInstance delegate; it returns a bare,
		/// detached row.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new dboDVR_RecordingItem();
		}

        /// <summary>
        /// Runs once before first use of the type and registers four field descriptors found by
        /// reflection on private instance fields, IntIdentity as the id class, no superclass, and
        /// the factory above. Array positions must match the slot numbers used by the accessors and
        /// switches. Renaming a backing field without updating its GetField string puts a null
        /// FieldInfo into the descriptor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		static dboDVR_RecordingItem()
		{
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_RecordingItem).GetField("_index", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "Index");
			fieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_RecordingItem).GetField("_objectID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ObjectID");
			fieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_RecordingItem).GetField("_objectType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ObjectType");
			fieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_RecordingItem).GetField("_recordingID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RecordingID");
			global::System.Type superClass = null;
			global::System.Type oidClass = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboDVR_RecordingItem), oidClass, fieldInfos, superClass, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// Slot count plus inherited count, which is 4 + 0 = 4 here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws. Ids for this type are built from _index by the NewObjectIdInstance
		/// overloads instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Casts id to IntIdentity, so any other IObjectId type throws InvalidCastException. The
		/// key is stored in _index directly, bypassing the state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			global::Telerik.OpenAccess.RT.OID.IntIdentity oid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this.@_index = (int)oid.getKey();
		}

		/// <summary>
		/// Wraps the current _index, read directly rather than through the accessor, in a new
		/// IntIdentity for this type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDVR_RecordingItem), _index);
		}


		/// <summary>
		/// Builds the identity from its string form and leaves parsing to IntIdentity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDVR_RecordingItem), idString);
		}

		/// <summary>
		/// Order matters: the manager must be attached before ReplaceFlags, which returns early
		/// without one, and the key is copied into _index last. The result has only its key set;
		/// the other fields stay at their defaults until the manager replaces them.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			dboDVR_RecordingItem result = new dboDVR_RecordingItem();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		/// <summary>
		/// Same as the overload above but without setting a key, so _index stays 0 until it is
		/// assigned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			dboDVR_RecordingItem result = new dboDVR_RecordingItem();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

        #endregion
    }
}
