/*
 * Holds one DVR server record (network address, description, four user name and password pairs,
 * device type, authentication mode, time zone text and pre/post alarm values) as an object that
 * the OpenAccess runtime can persist. Each public property forwards to a static get/set pair. When
 * no StateManager is attached, that pair reads or writes the private field directly; otherwise it
 * goes through the manager, which can load a field that is not yet loaded and record changes. The
 * static constructor registers 18 backing fields under fixed slot numbers with an integer identity
 * type. ReplaceField and ProvideField switch on those same slot numbers to move values into and
 * out of the object. Runtime-created instances get their state manager first, then their flags,
 * then their key.
 */
using System;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Geo;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
	/// <summary>
	/// An instance created with new has no state manager and zero flags, so every accessor falls
	/// through to the plain field and the object behaves as an ordinary in-memory object until a
	/// StateManager is attached through OpenAccessEnhancedReplaceStateManager.
	/// </summary>
	public class dboDVR_Server : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Persistent fields
		/// <summary>
		/// Offset added to every slot number in this class; it is 0 because RegisterType is given
		/// no persistent base type, so this class's slots run from 0 to 17 as absolute numbers.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
		
		/// <summary>
		/// Null means the object is detached, and every query and accessor then falls back to the
		/// raw fields; NonSerialized keeps the manager out of serialized copies, so a deserialized
		/// copy starts detached.
		/// </summary>
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Copied from the state manager only by OpenAccessEnhancedReplaceFlags. Getters consult
		/// the manager only when this is greater than zero, while setters do so for any nonzero
		/// value; the default 0 gives direct field access both ways.
		/// </summary>
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected  short OpenAccessEnhancedFlags = 0;
		
		/// <summary>
		/// Assigned 18 in the static constructor, the same count that
		/// OpenAccessEnhancedGetManagedFieldCount reports.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Slot 4 and the identity key: OpenAccessEnhancedNewObjectIdInstance builds an IntIdentity
		/// from it, and OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it back from one.
		/// </summary>
		private int _index;
		
		private string _description;
		
		private string _iPAddress;
		
		private string _userName;
		
		/// <summary>
		/// Slot 6; together with _userName at slot 14 it forms the first credential pair.
		/// </summary>
		private string _password;
		
		/// <summary>
		/// The numbered user name fields use slots 15 to 17 and the numbered passwords slots 7 to
		/// 9, so each pair's two halves sit far apart in the slot table.
		/// </summary>
		private string _userName1;
		
		private string _password1;
		
		private string _userName2;
		
		private string _password2;
		
		private string _userName3;
		
		private string _password3;
		
		/// <summary>
		/// Slot 1; the value crosses the state manager as an int and is cast back, so any int the
		/// manager holds becomes an AvailableDVRs value even if no named member matches.
		/// </summary>
		private AvailableDVRs _dVRType;
		
		/// <summary>
		/// Slot 5; null is a value of its own here and is passed through the nullable get/set calls
		/// rather than being turned into 0.
		/// </summary>
		private int? _internalIndex;
		
		/// <summary>
		/// Slot 12; _timeZoneDisplay below is slot 13, and the two strings are stored independently
		/// with nothing in this class keeping them consistent.
		/// </summary>
		private string _timeZone;
		
		private string _timeZoneDisplay;
		
		/// <summary>
		/// Slot 11, nullable like _postAlarm at slot 10, so "not set" (null) and 0 remain distinct
		/// when stored.
		/// </summary>
		private int? _preAlarm;
		
		private int? _postAlarm;
		
		/// <summary>
		/// Slot 0, the first entry in the registry; stored through the manager as an int, the same
		/// way as _dVRType.
		/// </summary>
		private Authentication _authType;
		#endregion		
		#region Mapped properties
		/// <summary>
		/// The identity key. Its getter never consults the state manager, so reading it neither
		/// triggers a load nor depends on the flags.
		/// </summary>
		public virtual int Index
		{
			get
			{
				return OpenAccessEnhancedGet_index(this);
			}
			set
			{
				// The setter, unlike the getter, reports the change to any attached state manager,
				// whatever the flags are.
				OpenAccessEnhancedSet_index(this, value);
			}
		}
		
		/// <summary>
		/// Reading this property while the object is managed, the flags are positive and slot 2 is
		/// not yet loaded returns the state manager's value instead of the field.
		/// </summary>
		public virtual string Description
		{
			get
			{
				return OpenAccessEnhancedGet_description(this);
			}
			set
			{
				OpenAccessEnhancedSet_description(this, value);
			}
		}
		
		/// <summary>
		/// Slot 3; plain string with no format check, so any text or null is stored as given.
		/// </summary>
		public virtual string IPAddress
		{
			get
			{
				return OpenAccessEnhancedGet_iPAddress(this);
			}
			set
			{
				OpenAccessEnhancedSet_iPAddress(this, value);
			}
		}
		
		/// <summary>
		/// First of the four user name properties; each pairs with the password property carrying
		/// the same suffix, and all eight go through the same string accessor pattern.
		/// </summary>
		public virtual string UserName
		{
			get
			{
				return OpenAccessEnhancedGet_userName(this);
			}
			set
			{
				OpenAccessEnhancedSet_userName(this, value);
			}
		}
		
		public virtual string Password
		{
			get
			{
				return OpenAccessEnhancedGet_password(this);
			}
			set
			{
				OpenAccessEnhancedSet_password(this, value);
			}
		}
		
		public virtual string UserName1
		{
			get
			{
				return OpenAccessEnhancedGet_userName1(this);
			}
			set
			{
				OpenAccessEnhancedSet_userName1(this, value);
			}
		}
		
		public virtual string Password1
		{
			get
			{
				return OpenAccessEnhancedGet_password1(this);
			}
			set
			{
				OpenAccessEnhancedSet_password1(this, value);
			}
		}
		
		public virtual string UserName2
		{
			get
			{
				return OpenAccessEnhancedGet_userName2(this);
			}
			set
			{
				OpenAccessEnhancedSet_userName2(this, value);
			}
		}
		
		public virtual string Password2
		{
			get
			{
				return OpenAccessEnhancedGet_password2(this);
			}
			set
			{
				OpenAccessEnhancedSet_password2(this, value);
			}
		}
		
		public virtual string UserName3
		{
			get
			{
				return OpenAccessEnhancedGet_userName3(this);
			}
			set
			{
				OpenAccessEnhancedSet_userName3(this, value);
			}
		}
		
		public virtual string Password3
		{
			get
			{
				return OpenAccessEnhancedGet_password3(this);
			}
			set
			{
				OpenAccessEnhancedSet_password3(this, value);
			}
		}
		
		/// <summary>
		/// Setting a value cast from an undefined int is accepted, because C# enum casts do not
		/// validate.
		/// </summary>
		public virtual AvailableDVRs DVRType
		{
			get
			{
				return OpenAccessEnhancedGet_dVRType(this);
			}
			set
			{
				OpenAccessEnhancedSet_dVRType(this, value);
			}
		}
		
		/// <summary>
		/// Nullable; assigning null while managed goes through SetNullableField, so null is
		/// recorded as a change like any other value.
		/// </summary>
		public virtual int? InternalIndex
		{
			get
			{
				return OpenAccessEnhancedGet_internalIndex(this);
			}
			set
			{
				OpenAccessEnhancedSet_internalIndex(this, value);
			}
		}
		
		public virtual string TimeZone
		{
			get
			{
				return OpenAccessEnhancedGet_timeZone(this);
			}
			set
			{
				OpenAccessEnhancedSet_timeZone(this, value);
			}
		}
		
		public virtual string TimeZoneDisplay
		{
			get
			{
				return OpenAccessEnhancedGet_timeZoneDisplay(this);
			}
			set
			{
				OpenAccessEnhancedSet_timeZoneDisplay(this, value);
			}
		}
		
		/// <summary>
		/// Null and 0 are kept apart all the way to storage; callers that need a number must decide
		/// what null means themselves.
		/// </summary>
		public virtual int? PreAlarm
		{
			get
			{
				return OpenAccessEnhancedGet_preAlarm(this);
			}
			set
			{
				OpenAccessEnhancedSet_preAlarm(this, value);
			}
		}
		
		public virtual int? PostAlarm
		{
			get
			{
				return OpenAccessEnhancedGet_postAlarm(this);
			}
			set
			{
				OpenAccessEnhancedSet_postAlarm(this, value);
			}
		}
		
		/// <summary>
		/// The value crosses the state manager as an int at slot 0, using the same cast pattern as
		/// DVRType.
		/// </summary>
		public virtual Authentication AuthType
		{
			get
			{
				return OpenAccessEnhancedGet_authType(this);
			}
			set
			{
				OpenAccessEnhancedSet_authType(this, value);
			}
		}
		#endregion

		#region PersistenceCapable state members
		/// <summary>
		/// All state queries in this region return false or null when no state manager is attached,
		/// so they are safe to call on a new, unmanaged instance rather than throwing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		/// <summary>
		/// fieldName is handed to the state manager unchanged; this class neither checks it nor
		/// maps it to a slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		/// <summary>
		/// Does nothing while detached, so marking a field dirty before the object is managed has
		/// no lasting effect.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns null for a detached object, so callers must handle null rather than assume a
		/// manager exists.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// Null while detached; once attached, the identity comes from the manager, not from _index
		/// directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		#endregion
		#region Accessor methods and field indexes
		/// <summary>
		/// Getter pattern used for every slot except Index: the manager is used only if the flags
		/// are positive, a manager exists and IsLoaded reports the slot as not loaded; in every
		/// other case the field is returned as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Authentication OpenAccessEnhancedGet_authType(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					// For this field the slot is 0 + 0 = 0, which matches fields[0] ("_authType")
					// in the static constructor and case 0 in ReplaceField and ProvideField.
					int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						// The current field value is passed in as an int alongside the slot, and
						// the int the manager returns is cast back to Authentication.
						return (Authentication)tmp.GetField<int>(owner, fieldIndex, (int)owner._authType);
					}
				}
			}
			return owner._authType; 
		}
		
		/// <summary>
		/// Setter pattern used for every slot except Index: with nonzero flags and a manager, the
		/// old and new values both go to SetField and this method does not assign the field;
		/// otherwise the field is written directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_authType(dboDVR_Server owner, Authentication value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					// Because the field is not assigned in this branch, what a later read returns
					// depends on how the state manager handles the change.
					tmp.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner._authType, (int)value);
				}
				else
				{
					// Nonzero flags but no manager: there is no one to notify, so the value is
					// written straight to the field.
					owner._authType = value;
				}
			}
			else
			{
				// Zero flags: the manager, if any, is bypassed and the field is written directly.
				owner._authType = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static AvailableDVRs OpenAccessEnhancedGet_dVRType(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					// Slot 1 + 0 = 1, the position of "_dVRType" in the registry array.
					int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return (AvailableDVRs)tmp.GetField<int>(owner, fieldIndex, (int)owner._dVRType);
					}
				}
			}
			return owner._dVRType; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dVRType(dboDVR_Server owner, AvailableDVRs value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, (int)owner._dVRType, (int)value);
				}
				else
				{
					owner._dVRType = value;
				}
			}
			else
			{
				owner._dVRType = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_description(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					// Slot 2; strings use GetStringField rather than the generic GetField, and the
					// same applies to every string slot below.
					int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._description);
					}
				}
			}
			return owner._description; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_description(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._description, value);
				}
				else
				{
					owner._description = value;
				}
			}
			else
			{
				owner._description = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_iPAddress(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					// Worked example: 3 + 0 gives slot 3, which is fields[3] ("_iPAddress") and
					// case 3 in both switches.
					int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._iPAddress);
					}
				}
			}
			return owner._iPAddress; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iPAddress(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._iPAddress, value);
				}
				else
				{
					owner._iPAddress = value;
				}
			}
			else
			{
				owner._iPAddress = value;
			}
		}
		
		/// <summary>
		/// Returns the key field with no flag, manager or load check, so the key of a managed
		/// object can be read without going through the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_index(dboDVR_Server owner)
		{
			return owner._index; 
		}
		
		/// <summary>
		/// No flag check: any attached manager receives the change at slot 4, and the field is
		/// assigned directly only when no manager is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_index(dboDVR_Server owner, int value)
		{
			var tmp = owner.OpenAccessEnhancedStateManager;
			if (tmp != null)
			{
				tmp.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._index, value);
			}
			else
			{
				owner._index = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_internalIndex(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					// Slot 5; nullable ints use GetNullableField, which receives the current
					// value, including null.
					int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetNullableField<int>(owner, fieldIndex, owner._internalIndex);
					}
				}
			}
			return owner._internalIndex; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_internalIndex(dboDVR_Server owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetNullableField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._internalIndex, value);
				}
				else
				{
					owner._internalIndex = value;
				}
			}
			else
			{
				owner._internalIndex = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_password(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					// Slot 6, fields[6] ("_password") in the registry.
					int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._password);
					}
				}
			}
			return owner._password; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_password(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._password, value);
				}
				else
				{
					owner._password = value;
				}
			}
			else
			{
				owner._password = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_password1(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._password1);
					}
				}
			}
			return owner._password1; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_password1(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._password1, value);
				}
				else
				{
					owner._password1 = value;
				}
			}
			else
			{
				owner._password1 = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_password2(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._password2);
					}
				}
			}
			return owner._password2; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_password2(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._password2, value);
				}
				else
				{
					owner._password2 = value;
				}
			}
			else
			{
				owner._password2 = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_password3(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._password3);
					}
				}
			}
			return owner._password3; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_password3(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._password3, value);
				}
				else
				{
					owner._password3 = value;
				}
			}
			else
			{
				owner._password3 = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_postAlarm(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					// Slot 10 for PostAlarm comes before PreAlarm at slot 11, because slots follow
					// the alphabetical order of the mapped names rather than declaration order.
					int fieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetNullableField<int>(owner, fieldIndex, owner._postAlarm);
					}
				}
			}
			return owner._postAlarm; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_postAlarm(dboDVR_Server owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetNullableField<int>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._postAlarm, value);
				}
				else
				{
					owner._postAlarm = value;
				}
			}
			else
			{
				owner._postAlarm = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_preAlarm(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					int fieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetNullableField<int>(owner, fieldIndex, owner._preAlarm);
					}
				}
			}
			return owner._preAlarm; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_preAlarm(dboDVR_Server owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetNullableField<int>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._preAlarm, value);
				}
				else
				{
					owner._preAlarm = value;
				}
			}
			else
			{
				owner._preAlarm = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_timeZone(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					// Slot 12 for _timeZone; _timeZoneDisplay uses 13.
					int fieldIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._timeZone);
					}
				}
			}
			return owner._timeZone; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_timeZone(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._timeZone, value);
				}
				else
				{
					owner._timeZone = value;
				}
			}
			else
			{
				owner._timeZone = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_timeZoneDisplay(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					int fieldIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._timeZoneDisplay);
					}
				}
			}
			return owner._timeZoneDisplay; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_timeZoneDisplay(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._timeZoneDisplay, value);
				}
				else
				{
					owner._timeZoneDisplay = value;
				}
			}
			else
			{
				owner._timeZoneDisplay = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_userName(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					// Slot 14; user names come last in the slot table, after every password and
					// time zone slot.
					int fieldIndex = 14 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._userName);
					}
				}
			}
			return owner._userName; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_userName(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._userName, value);
				}
				else
				{
					owner._userName = value;
				}
			}
			else
			{
				owner._userName = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_userName1(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					int fieldIndex = 15 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._userName1);
					}
				}
			}
			return owner._userName1; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_userName1(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._userName1, value);
				}
				else
				{
					owner._userName1 = value;
				}
			}
			else
			{
				owner._userName1 = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_userName2(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					int fieldIndex = 16 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._userName2);
					}
				}
			}
			return owner._userName2; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_userName2(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._userName2, value);
				}
				else
				{
					owner._userName2 = value;
				}
			}
			else
			{
				owner._userName2 = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_userName3(dboDVR_Server owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					// Slot 17 is the highest valid slot; any number above it reaching ReplaceField
					// or ProvideField throws.
					int fieldIndex = 17 + OpenAccessEnhancedInheritedFieldCount;
					if(!tmp.IsLoaded(owner, fieldIndex))
					{
						return tmp.GetStringField(owner, fieldIndex, owner._userName3);
					}
				}
			}
			return owner._userName3; 
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_userName3(dboDVR_Server owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				var tmp = owner.OpenAccessEnhancedStateManager;
				if (tmp != null)
				{
					tmp.SetStringField(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._userName3, value);
				}
				else
				{
					owner._userName3 = value;
				}
			}
			else
			{
				owner._userName3 = value;
			}
		}
		#endregion

		#region PersistenceCapable field and instance members
		/// <summary>
		/// When a manager is already attached, the current manager's ReplacingStateManager is
		/// called and its return value is stored; only a detached object takes the new manager
		/// directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if(this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}
		
		/// <summary>
		/// Copies a value from the state manager into the field for one absolute slot number; this
		/// is the inbound counterpart of OpenAccessEnhancedProvideField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Converts the absolute slot number to a local one; with an inherited count of 0 the
			// two are equal.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The enum is read from the manager as an int and cast back, matching how the
					// accessors send it.
					this._authType = (Authentication)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				
				case 1:
					this._dVRType = (AvailableDVRs)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				
				case 2:
					this._description = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				
				case 3:
					this._iPAddress = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				
				case 4:
					// Writes the key field directly; this is one of the places _index changes
					// without going through its setter.
					this._index = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				
				case 5:
					this._internalIndex = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				
				case 6:
					this._password = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				
				case 7:
					this._password1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				
				case 8:
					this._password2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				
				case 9:
					this._password3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				
				case 10:
					this._postAlarm = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				
				case 11:
					this._preAlarm = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				
				case 12:
					this._timeZone = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				
				case 13:
					this._timeZoneDisplay = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				
				case 14:
					this._userName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				
				case 15:
					this._userName1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				
				case 16:
					this._userName2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				
				case 17:
					this._userName3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				// Any slot outside 0 to 17, including negative numbers, throws
				// MemberAccessException, and the message carries no slot number.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Outbound direction: hands the current field value for one slot to the state manager,
		/// with enums widened to int and nullable values passed as they are.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// A detached object reaching this call would throw NullReferenceException,
					// because neither this method nor ReplaceField checks the manager for null.
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this._authType);
					break;
				
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this._dVRType);
					break;
				
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._description);
					break;
				
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iPAddress);
					break;
				
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._index);
					break;
				
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._internalIndex);
					break;
				
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._password);
					break;
				
				case 7:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._password1);
					break;
				
				case 8:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._password2);
					break;
				
				case 9:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._password3);
					break;
				
				case 10:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._postAlarm);
					break;
				
				case 11:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._preAlarm);
					break;
				
				case 12:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._timeZone);
					break;
				
				case 13:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._timeZoneDisplay);
					break;
				
				case 14:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._userName);
					break;
				
				case 15:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._userName1);
					break;
				
				case 16:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._userName2);
					break;
				
				case 17:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._userName3);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Does nothing while detached; otherwise the manager is given a chance to act before
		/// serialization drops it, since the manager field is NonSerialized.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null) 
				return;
			
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <summary>
		/// Must run after a manager is attached, because it returns early when none is; the flags
		/// it stores decide whether the accessors use the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null) 
				return;
			
			OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Replaces the slots in array order; an invalid slot throws partway through and leaves
		/// earlier slots already replaced, and a null array throws before any work is done.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			foreach (int i in fieldNumbers)
			{
				OpenAccessEnhancedReplaceField(i);
			}
		}
		
		/// <summary>
		/// Same order and failure behaviour as ReplaceFields, but in the outbound direction.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			foreach (int i in fieldNumbers)
			{
				OpenAccessEnhancedProvideField(i);
			}
		}
		
		/// <summary>
		/// Parameterless factory passed to RegisterType as the CreateInstance delegate; it returns
		/// a detached instance with zero flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new dboDVR_Server();
		}
		
		/// <summary>
		/// Runs once before the type is first used. It builds the slot table that every accessor
		/// offset, switch case and count in this class must match.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static dboDVR_Server()
		{
			// The array position is the slot number, so adding or moving a field means changing
			// this table, both switches, the accessor offsets and the count of 18 together.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = 
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[18];
			// Each entry finds the private field by name through reflection; if a field is renamed
			// without updating this string, GetField returns null for it.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_authType", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "AuthType");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_dVRType", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "DVRType");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_description", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "Description");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_iPAddress", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "IPAddress");
			// Index is the only entry with a different set of flags, and it is also the only field
			// whose accessors skip the flag checks and the field that carries the identity.
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_index", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), true, false, false, "Index");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_internalIndex", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "InternalIndex");
			fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_password", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "Password");
			fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_password1", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "Password1");
			fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_password2", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "Password2");
			fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_password3", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "Password3");
			fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_postAlarm", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "PostAlarm");
			fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_preAlarm", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "PreAlarm");
			fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_timeZone", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "TimeZone");
			fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_timeZoneDisplay", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "TimeZoneDisplay");
			fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_userName", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "UserName");
			fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_userName1", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "UserName1");
			fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_userName2", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "UserName2");
			fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Server).GetField("_userName3", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "UserName3");
			// No persistent base type, which is consistent with
			// OpenAccessEnhancedInheritedFieldCount being 0.
			System.Type persistentBaseType = null;
			// A single int identity, which matches the int _index used by the key copy methods.
			System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			OpenAccessEnhancedSlotCount = 18;
			// Registers the type, its identity type, the slot table, the base type and the factory
			// in one call.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboDVR_Server), 
				idType, 
				fields, persistentBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// Own slots plus inherited ones: 18 + 0 = 18, one more than the highest valid slot, 17.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 18 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Always throws; with a single int key, identity objects here come from
		/// OpenAccessEnhancedNewObjectIdInstance instead.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// The cast throws InvalidCastException for any id that is not an IntIdentity. The key is
		/// written straight into _index, bypassing the setter and any manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._index = oid.getKey();
		}
		
		/// <summary>
		/// Worked example: with _index equal to 7, this returns an IntIdentity for this type with
		/// key 7. An unsaved object whose _index was never set yields key 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDVR_Server), this._index);
		}
		
		/// <summary>
		/// Parsing idString is left entirely to IntIdentity; this method adds no validation.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDVR_Server), idString);
		}
		
		/// <summary>
		/// Order matters here: the manager must be attached before ReplaceFlags, which returns
		/// early without one, and the key is copied last as a direct field write.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			dboDVR_Server retValue = new dboDVR_Server();
			retValue.OpenAccessEnhancedReplaceStateManager(stateManager);
			retValue.OpenAccessEnhancedReplaceFlags();
			retValue.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return retValue;
		}
		
		/// <summary>
		/// Same as the overload above but without a key, so _index stays at its default of 0 until
		/// it is set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			dboDVR_Server retValue = new dboDVR_Server();
			retValue.OpenAccessEnhancedReplaceStateManager(stateManager);
			retValue.OpenAccessEnhancedReplaceFlags();
			return retValue;
		}
		#endregion
	}
}
