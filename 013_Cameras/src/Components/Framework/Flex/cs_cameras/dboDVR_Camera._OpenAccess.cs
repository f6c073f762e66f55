/*
 * Makes dboDVR_Camera persistable by OpenAccess. Each of its ten stored fields is read and written
 * through a pair of static accessors that defer to an attached StateManager, which can load an
 * unloaded field on read and take over a write. The manager pushes values in through ReplaceField
 * and pulls them out through ProvideField. Both are keyed by a slot number from 0 to 9, which must
 * match the registry array built in the static constructor and the constant used in each accessor.
 * With no manager attached, the accessors use the backing fields directly and the state queries
 * report false or null.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.RT;
namespace PrilaRio.dnaFusion.Flex.V1.Cameras {
	partial class dboDVR_Camera : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region #region Open Access code private section

		#region OpenAccessEnhancedInheritedFieldCount
		/// <summary>
		/// Offset added to every slot number to form the manager's field number. It is never
		/// assigned in this class, so it keeps its default of 0 and slot n equals field number n.
		/// The registration below also passes no superclass.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		#endregion

		#region Identity and Future Support Fields
		//State fields

		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Holds the flags obtained from the StateManager by OpenAccessEnhancedReplaceFlags.
		/// Getters intercept only when this value is greater than 0; setters intercept whenever it
		/// is non-zero. Like the manager field above, it is NonSerialized, so a deserialized copy
		/// starts with a null manager and flags of 0, and its accessors then use the backing fields
		/// directly.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		#endregion

		#region OpenAccess StateManager Delegators

		/// <summary>
		/// The state queries delegate to the attached StateManager. An object with none, such as a
		/// freshly constructed or deserialized one, is reported as not persistent, not
		/// transactional, not new, not dirty and not deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			else return OpenAccessEnhancedStateManager.IsPersistent((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			else return OpenAccessEnhancedStateManager.IsTransactional((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			else return OpenAccessEnhancedStateManager.IsNew((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		/// <summary>
		/// fieldName is passed to the manager unchanged; with no manager the answer is false for
		/// any name.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			else return OpenAccessEnhancedStateManager.IsDirty((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldName);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			else return OpenAccessEnhancedStateManager.IsDeleted((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		/// <summary>
		/// With no StateManager this returns without doing anything, so no change is recorded for a
		/// detached object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return;
			else OpenAccessEnhancedStateManager.MakeDirty((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldName);
		}
		/// <summary>
		/// Returns null rather than throwing when no StateManager is attached, so callers must
		/// check for null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			else return OpenAccessEnhancedStateManager.GetPersistenceManager((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}
		/// <summary>
		/// Returns null for a detached object; otherwise it returns whatever id the StateManager
		/// reports for it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			else return OpenAccessEnhancedStateManager.GetObjectId((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}

		#endregion

		#region OpenAccess Field Enhancement

		/// <summary>
		/// This is the read pattern shared by the nullable and string getters. The manager supplies
		/// the value only when the flags are positive, a manager is attached and slot 0 is not yet
		/// loaded; the current _cameraNumber is passed to it as an argument. In every other case
		/// the backing field is returned as it stands.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static int? OpenAccessEnhancedGet_cameraNumber(dboDVR_Camera owner)
		{ 
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// The field number is slot 0 plus the inherited offset of 0, which gives 0.
					// This matches fields[0] in the registry and case 0 in the replace and provide
					// switches.
					int idx = 0 + OpenAccessEnhancedInheritedFieldCount;
					// IsLoaded guards the manager call, so a field that is already loaded is read
					// straight from _cameraNumber.
					if(!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx))
						return stateManager.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx, owner._cameraNumber);
				}
			}
            return owner._cameraNumber; 
		}

		/// <summary>
		/// This is the write pattern shared by the nullable and string setters. When the flags are
		/// non-zero and a manager is attached, the old and new values both go to SetNullableField
		/// and the backing field is not assigned here. Otherwise the value is assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static void OpenAccessEnhancedSet_cameraNumber(dboDVR_Camera owner, int? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					stateManager.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cameraNumber, value);
					// Returning here stops the direct assignment below from running once the
					// manager has taken the write.
					return;
				}
			}
			// Reached when the flags are 0 or no manager is attached, for example on a newly
			// constructed object.
			owner._cameraNumber = value;
		}

		/// <summary>
		/// Slot 1 follows the same pattern as the camera number getter, but strings use
		/// GetStringField instead of the nullable form.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static string OpenAccessEnhancedGet_cameraString(dboDVR_Camera owner)
		{ 
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// 1 + 0 gives field number 1, which is fields[1] in the registry.
					int idx = 1 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx))
						return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx, owner._cameraString);
				}
			}
            return owner._cameraString; 
		}

		/// <summary>
		/// Slot 1 write. When the write is intercepted it goes through SetStringField, and a null
		/// value is passed on like any other string.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static void OpenAccessEnhancedSet_cameraString(dboDVR_Camera owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._cameraString, value);
					return;
				}
			}
			owner._cameraString = value;
		}

		/// <summary>
		/// Slot 2 uses the same string read pattern, with field number 2 + 0 = 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static string OpenAccessEnhancedGet_description(dboDVR_Camera owner)
		{ 
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int idx = 2 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx))
						return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx, owner._description);
				}
			}
            return owner._description; 
		}

		/// <summary>
		/// Slot 2 write, through SetStringField when the flags and the manager allow it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static void OpenAccessEnhancedSet_description(dboDVR_Camera owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._description, value);
					return;
				}
			}
			owner._description = value;
		}

		/// <summary>
		/// The getter for key slot 3 has no interception: it always returns _index directly and
		/// never loads it through the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static int OpenAccessEnhancedGet_index(dboDVR_Camera owner)
		{ 
            return owner._index; 
		}

		/// <summary>
		/// Unlike the other setters, this one ignores OpenAccessEnhancedFlags. It routes through
		/// SetField whenever a manager is attached, so key writes reach the manager even when the
		/// flags are 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static void OpenAccessEnhancedSet_index(dboDVR_Camera owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Field number 3 + 0 = 3. The non-nullable SetField<int> is used because _index is
				// a plain int.
				stateManager.SetField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._index, value);
				return;
			}
			owner._index = value;
		}

		/// <summary>
		/// Slot 4 reads a nullable bool, so GetNullableField&lt;bool&gt; is used and a null
		/// PTZControl value stays null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static bool? OpenAccessEnhancedGet_pTZControl(dboDVR_Camera owner)
		{ 
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int idx = 4 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx))
						return stateManager.GetNullableField<bool>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx, owner._pTZControl);
				}
			}
            return owner._pTZControl; 
		}

		/// <summary>
		/// Slot 4 write, through SetNullableField&lt;bool&gt; when intercepted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static void OpenAccessEnhancedSet_pTZControl(dboDVR_Camera owner, bool? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					stateManager.SetNullableField<bool>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._pTZControl, value);
					return;
				}
			}
			owner._pTZControl = value;
		}

		/// <summary>
		/// Slot 5 read. The slots follow the alphabetical order of the field names, so
		/// packedAddress comes after pTZControl.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static int? OpenAccessEnhancedGet_packedAddress(dboDVR_Camera owner)
		{ 
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int idx = 5 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx))
						return stateManager.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx, owner._packedAddress);
				}
			}
            return owner._packedAddress; 
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static void OpenAccessEnhancedSet_packedAddress(dboDVR_Camera owner, int? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					stateManager.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._packedAddress, value);
					return;
				}
			}
			owner._packedAddress = value;
		}

		/// <summary>
		/// Slot 6. postAlarm comes before preAlarm because slots follow the alphabetical order of
		/// the field names, the same order as the registry array.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static int? OpenAccessEnhancedGet_postAlarm(dboDVR_Camera owner)
		{ 
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int idx = 6 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx))
						return stateManager.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx, owner._postAlarm);
				}
			}
            return owner._postAlarm; 
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static void OpenAccessEnhancedSet_postAlarm(dboDVR_Camera owner, int? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					stateManager.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._postAlarm, value);
					return;
				}
			}
			owner._postAlarm = value;
		}

		/// <summary>
		/// Slot 7, field number 7 + 0 = 7, matching fields[7] and case 7.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static int? OpenAccessEnhancedGet_preAlarm(dboDVR_Camera owner)
		{ 
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int idx = 7 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx))
						return stateManager.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx, owner._preAlarm);
				}
			}
            return owner._preAlarm; 
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static void OpenAccessEnhancedSet_preAlarm(dboDVR_Camera owner, int? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					stateManager.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._preAlarm, value);
					return;
				}
			}
			owner._preAlarm = value;
		}

		/// <summary>
		/// Slot 8, matching fields[8] and case 8.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static int? OpenAccessEnhancedGet_serverIndex(dboDVR_Camera owner)
		{ 
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int idx = 8 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx))
						return stateManager.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx, owner._serverIndex);
				}
			}
            return owner._serverIndex; 
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static void OpenAccessEnhancedSet_serverIndex(dboDVR_Camera owner, int? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					stateManager.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._serverIndex, value);
					return;
				}
			}
			owner._serverIndex = value;
		}

		/// <summary>
		/// Slot 9 is the last slot. A further field would need slot 10, a new case in both switches
		/// and a slot count of 11.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static int? OpenAccessEnhancedGet_type(dboDVR_Camera owner)
		{ 
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					int idx = 9 + OpenAccessEnhancedInheritedFieldCount;
					if(!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx))
						return stateManager.GetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, idx, owner._type);
				}
			}
            return owner._type; 
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
		public static void OpenAccessEnhancedSet_type(dboDVR_Camera owner, int? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					stateManager.SetNullableField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._type, value);
					return;
				}
			}
			owner._type = value;
		}
		#endregion

		#region Persistence Capable Access Members for current class

		/// <summary>
		/// Installs or swaps the StateManager. If one is already attached, the current manager's
		/// ReplacingStateManager is called and its return value becomes the manager. Only a
		/// detached object takes the argument directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
			if(OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// The manager calls this to push a value into a backing field. fieldNumber minus the
		/// offset selects the slot, and the manager's Replacing call supplies the value. A manager
		/// must be attached, because the call is made on the OpenAccessEnhancedStateManager field,
		/// and a null field throws NullReferenceException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// The slot order here must match the accessor constants and the registry array.
				// For example, field number 5 must land in _packedAddress, not in _postAlarm.
				case 0: this._cameraNumber = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
				case 1: this._cameraString = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				case 2: this._description = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
				case 3: this._index = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
				case 4: this._pTZControl = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber); break;
				case 5: this._packedAddress = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
				case 6: this._postAlarm = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
				case 7: this._preAlarm = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
				case 8: this._serverIndex = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
				case 9: this._type = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
				// Any number outside 0 to 9 after the offset is subtracted, such as 10 or -1,
				// throws MemberAccessException. The message text is fixed and does not contain the
				// actual number.
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Mirror of ReplaceField. It hands the current value of the selected backing field to the
		/// manager through its Provided call, keyed by fieldNumber minus the offset, and it also
		/// needs an attached manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _cameraNumber); break;
				case 1: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cameraString); break;
				case 2: this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _description); break;
				// Key slot 3 uses the non-nullable ProvidedField<int>, matching the plain int type
				// of _index.
				case 3: this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _index); break;
				case 4: this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, _pTZControl); break;
				case 5: this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _packedAddress); break;
				case 6: this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _postAlarm); break;
				case 7: this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _preAlarm); break;
				case 8: this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _serverIndex); break;
				case 9: this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _type); break;
				// Numbers out of range fail here the same way as in ReplaceField.
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Lets the attached manager act on the object before serialization; a detached object
		/// skips this step.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Copies the manager's current flags into OpenAccessEnhancedFlags, which decide whether
		/// the accessors intercept. With no manager attached, the flags keep their previous value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
		}

		/// <summary>
		/// Replaces each listed field in array order, and an empty array does nothing. fieldNumbers
		/// must not be null. One invalid number throws after the earlier entries have already been
		/// written.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) 
		{
			for(int i=0;i<fieldNumbers.Length;++i)
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		/// <summary>
		/// Provides each listed field in array order, with the same per-entry rules as
		/// ProvideField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) 
		{
			for(int i=0;i<fieldNumbers.Length;++i)
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		/// <summary>
		/// Factory registered in the static constructor; it returns an empty object with no manager
		/// attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new dboDVR_Camera();
		}
		#endregion

		#region Type Registry
		/// <summary>
		/// Number of persistent slots declared by this class, set to 10 in the static constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Runs once before the type is first used. It registers the type with
		/// PersistentClassesRegistry, passing the field descriptors, the IntIdentity id type, no
		/// superclass and the instance factory.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static dboDVR_Camera() 
		{
			OpenAccessEnhancedSlotCount = 10;
			// The array index equals the slot number, so entry n must describe the same field as
			// case n in the switches and the constant n in the accessors.
			PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[10];
			// The backing fields are found by reflection on their private names. Renaming a field
			// without updating its string here makes GetField return null for that entry. The last
			// argument is the matching property name.
			fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Camera).GetField("_cameraNumber", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CameraNumber");
			fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Camera).GetField("_cameraString", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "CameraString");
			fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Camera).GetField("_description", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Description");
			// The index entry is the only one whose three flags are true, false, false; all the
			// other entries use false, true, false.
			fields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Camera).GetField("_index", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "Index");
			fields[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Camera).GetField("_pTZControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PTZControl");
			fields[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Camera).GetField("_packedAddress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PackedAddress");
			fields[6] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Camera).GetField("_postAlarm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PostAlarm");
			fields[7] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Camera).GetField("_preAlarm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PreAlarm");
			fields[8] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Camera).GetField("_serverIndex", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ServerIndex");
			fields[9] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Camera).GetField("_type", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Type");
			Type superClass = null;
			// A single-int identity, consistent with CopyKeyFieldsFromObjectId and
			// NewObjectIdInstance below.
			Type oidType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			PersistentClassesRegistry.RegisterType(typeof(dboDVR_Camera), oidType, fields, superClass, new PersistentClassesRegistry.CreateInstance(dboDVR_Camera.OpenAccessEnhancedCreateInstance)
			                                       );
		}

		/// <summary>
		/// 10 own slots plus 0 inherited gives 10 managed fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() { return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount; }
		#endregion

		#region Identity Manipulation methods

		/// <summary>
		/// Always throws MemberAccessException, whatever id is passed. The key only flows from an
		/// id into the object, through the method below.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id) 
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id) 
		{
			// The cast throws InvalidCastException for any id that is not an IntIdentity. A null
			// id casts to null, and the getKey call then throws.
			Telerik.OpenAccess.RT.OID.IntIdentity identity = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			// Writes _index directly rather than through the Index setter, so the manager is not
			// told of a change.
			this._index = identity.getKey();
		}

		/// <summary>
		/// Builds an id from the current _index. For example, an object whose index is 42 yields an
		/// IntIdentity for dboDVR_Camera with key 42.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance() 
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDVR_Camera), this._index);
		}
		/// <summary>
		/// The string is passed to IntIdentity unchanged; no parsing or checking happens here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) 
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDVR_Camera), idString);
		}
		#endregion

		/// <summary>
		/// Creates an object bound to a manager and loaded with the key from id. The order matters:
		/// the manager must be attached before ReplaceFlags, which does nothing without one, and
		/// the key is copied last, straight into _index.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id) 
		{
			dboDVR_Camera copy = new dboDVR_Camera();
			copy.OpenAccessEnhancedReplaceStateManager(stateManager);
			copy.OpenAccessEnhancedReplaceFlags();
			copy.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return copy;
		}
		/// <summary>
		/// Same steps as above without a key, so _index stays 0 until it is set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
			dboDVR_Camera copy = new dboDVR_Camera();
			copy.OpenAccessEnhancedReplaceStateManager(stateManager);
			copy.OpenAccessEnhancedReplaceFlags();
			return copy;
		}
		#endregion
	}
}
