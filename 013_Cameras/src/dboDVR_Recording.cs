/*
 * Maps a persistent entity with one int key and three string fields onto Telerik OpenAccess by
 * implementing its PersistenceCapable contract. The static constructor registers the four private
 * fields as slots 0 to 3, along with an IntIdentity id type and a factory. The runtime then
 * attaches a StateManager and flags to each instance through OpenAccessEnhancedNewInstance or
 * OpenAccessEnhancedReplaceStateManager. The public properties send every read and write through
 * static accessors, which defer to the state manager when one is attached and fall back to the
 * plain fields otherwise. The manager moves values in and out through the ReplaceField and
 * ProvideField slot switches, which must keep the same slot order as the registration array.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
  /// <summary>
  /// Objects created with new have no state manager and act as plain in-memory objects until one is
  /// attached. Until then, every status query below returns false or null, and MakeDirty does
  /// nothing.
  /// </summary>
  public class dboDVR_Recording : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    /// <summary>
    /// Slot 2, and the object's identity: it is copied from an IntIdentity in
    /// OpenAccessEnhancedCopyKeyFieldsFromObjectId and into a new one in
    /// OpenAccessEnhancedNewObjectIdInstance.
    /// </summary>
    private int _recordingIndex;

    /// <summary>
    /// Slot 3. Start and end times are plain strings, so no date format or ordering between them is
    /// enforced here.
    /// </summary>
    private string _startTime;

    private string _endTime;

    private string _description;

    /// <summary>
    /// Each property goes through its static Get/Set accessor so the state manager can load values
    /// and track changes; assigning the private fields directly would bypass that tracking.
    /// </summary>
    public virtual int RecordingIndex
    {
      get
      {
        return OpenAccessEnhancedGet_recordingIndex((dboDVR_Recording)this);
      }
      set
      {
        OpenAccessEnhancedSet_recordingIndex((dboDVR_Recording)this, value);
      }
    }

    public virtual string StartTime
    {
      get
      {
        return OpenAccessEnhancedGet_startTime((dboDVR_Recording)this);
      }
      set
      {
        OpenAccessEnhancedSet_startTime((dboDVR_Recording)this, value);
      }
    }

    public virtual string EndTime
    {
      get
      {
        return OpenAccessEnhancedGet_endTime((dboDVR_Recording)this);
      }
      set
      {
        OpenAccessEnhancedSet_endTime((dboDVR_Recording)this, value);
      }
    }

    public virtual string Description
    {
      get
      {
        return OpenAccessEnhancedGet_description((dboDVR_Recording)this);
      }
      set
      {
        OpenAccessEnhancedSet_description((dboDVR_Recording)this, value);
      }
    }

    #region [ OpenAccess Enhanced Wrappers ]

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsPersistent()
    {
      if (OpenAccessEnhancedStateManager == null)
      {
        return false;
      }
      else
      {
        return OpenAccessEnhancedStateManager.IsPersistent((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsTransactional()
    {
      if (OpenAccessEnhancedStateManager == null)
      {
        return false;
      }
      else
      {
        return OpenAccessEnhancedStateManager.IsTransactional((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsNew()
    {
      if (OpenAccessEnhancedStateManager == null)
      {
        return false;
      }
      else
      {
        return OpenAccessEnhancedStateManager.IsNew((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
      }
    }

    /// <summary>
    /// fieldName is passed unchecked to the state manager; with no manager attached, every field
    /// reports clean.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDirty(string fieldName)
    {
      if (OpenAccessEnhancedStateManager == null)
      {
        return false;
      }
      else
      {
        return OpenAccessEnhancedStateManager.IsDirty((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldName);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDeleted()
    {
      if (OpenAccessEnhancedStateManager == null)
      {
        return false;
      }
      else
      {
        return OpenAccessEnhancedStateManager.IsDeleted((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
      }
    }

    /// <summary>
    /// Marks a field as changed without assigning it; on an unattached object the call is ignored.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName)
    {
      if (OpenAccessEnhancedStateManager == null)
      {
        return;
      }
      else
      {
        OpenAccessEnhancedStateManager.MakeDirty((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldName);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
    {
      if (OpenAccessEnhancedStateManager == null)
      {
        return null;
      }
      else
      {
        return OpenAccessEnhancedStateManager.GetPersistenceManager((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
      }
    }

    /// <summary>
    /// Returns null until a manager is attached, unlike OpenAccessEnhancedNewObjectIdInstance,
    /// which builds an id from _recordingIndex at any time.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public IObjectId OpenAccessEnhancedGetObjectId()
    {
      if (OpenAccessEnhancedStateManager == null)
      {
        return null;
      }
      else
      {
        return OpenAccessEnhancedStateManager.GetObjectId((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
      }
    }


    #pragma warning disable 0169
    /// <summary>
    /// Set only through OpenAccessEnhancedReplaceStateManager. It is NonSerialized, so a
    /// deserialized copy has a null manager, and every accessor treats that as the plain-field
    /// path.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [NonSerialized]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

    /// <summary>
    /// Copied from the manager by OpenAccessEnhancedReplaceFlags. Getters consult the manager only
    /// when this is positive and setters whenever it is nonzero, so a value of 0 sends both
    /// straight to the fields.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [NonSerialized]
    protected short OpenAccessEnhancedFlags;

    /// <summary>
    /// Never assigned in this class, so it stays 0 and field numbers equal local slot numbers; this
    /// fits the superClass of null passed at registration.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Read path for slot 0. When flags are positive, a manager is attached and the slot is not yet
    /// loaded, the manager supplies the value, with the cached field passed as its third argument;
    /// in every other case the cached field is returned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_description(dboDVR_Recording owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
          {
            return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, owner._description);
          }
        }
      }
      return owner._description;
    }

    /// <summary>
    /// When flags are nonzero and a manager is attached, the old and new values go to
    /// SetStringField and the field is not assigned in this method, so storing it is left to the
    /// manager.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_description(dboDVR_Recording owner, string value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._description, value);
          return;
        }
      }
      owner._description = value;
    }

    /// <summary>
    /// Same pattern as the description accessors, using slot 1, which must match fieldinfos[1] and
    /// case 1 of both switches.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_endTime(dboDVR_Recording owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
          {
            return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, owner._endTime);
          }
        }
      }
      return owner._endTime;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_endTime(dboDVR_Recording owner, string value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._endTime, value);
          return;
        }
      }
      owner._endTime = value;
    }

    /// <summary>
    /// Reads the key straight from the field with no load check; when the runtime builds an
    /// instance from an id, the key is filled in by OpenAccessEnhancedCopyKeyFieldsFromObjectId.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_recordingIndex(dboDVR_Recording owner)
    {
      return owner._recordingIndex;
    }

    /// <summary>
    /// Unlike the string setters, this ignores the flags and routes the write through
    /// SetField&lt;int&gt; at slot 2 whenever a manager is attached.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_recordingIndex(dboDVR_Recording owner, int value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.SetField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._recordingIndex, value);
        return;
      }
      owner._recordingIndex = value;
    }

    /// <summary>
    /// Slot 3. Slots follow the alphabetical order of the field names, so startTime is 3 and
    /// recordingIndex is 2.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_startTime(dboDVR_Recording owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex))
          {
            return stateManager.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldIndex, owner._startTime);
          }
        }
      }
      return owner._startTime;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_startTime(dboDVR_Recording owner, string value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._startTime, value);
          return;
        }
      }
      owner._startTime = value;
    }


    /// <summary>
    /// On the first attach the argument is stored as given. After that, the current manager's
    /// ReplacingStateManager returns the manager to keep, so the argument is not assigned directly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      if (OpenAccessEnhancedStateManager != null)
      {
        OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, stateManager);
      }
      else
      {
        OpenAccessEnhancedStateManager = stateManager;
      }
    }

    /// <summary>
    /// Called by the manager to push a value into one slot. For example, fieldNumber 3 minus an
    /// inherited count of 0 selects case 3, which sets _startTime from ReplacingStringField. A
    /// manager must be attached, since the field is used without a null check.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
          case 0:
            _description = OpenAccessEnhancedStateManager.ReplacingStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
            return;
          case 1:
            _endTime = OpenAccessEnhancedStateManager.ReplacingStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
            return;
          case 2:
            _recordingIndex = OpenAccessEnhancedStateManager.ReplacingField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
            return;
          case 3:
            _startTime = OpenAccessEnhancedStateManager.ReplacingStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
            return;
          default:
            // Any number outside 0 to 3 after the offset, including negatives, throws
            // MemberAccessException.
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
    }

    /// <summary>
    /// Reverse of OpenAccessEnhancedReplaceField: it hands the current value of one slot to the
    /// manager, using the same slot mapping and the same throw for unknown numbers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
          case 0:
            OpenAccessEnhancedStateManager.ProvidedStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this._description);
            return;
          case 1:
            OpenAccessEnhancedStateManager.ProvidedStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this._endTime);
            return;
          case 2:
            OpenAccessEnhancedStateManager.ProvidedField<int>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this._recordingIndex);
            return;
          case 3:
            OpenAccessEnhancedStateManager.ProvidedStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this._startTime);
            return;
          default:
            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
    }

    /// <summary>
    /// Lets the manager prepare the object before serialization; does nothing when the object is
    /// detached.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedPreSerialize()
    {
      if (OpenAccessEnhancedStateManager == null)
      {
        return;
      }
      OpenAccessEnhancedStateManager.PreSerialize((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
    }

    /// <summary>
    /// Refreshes OpenAccessEnhancedFlags from the manager; call it after attaching so the accessors
    /// choose the manager path.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags()
    {
      if (OpenAccessEnhancedStateManager == null)
      {
        return;
      }
      OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
    }

    /// <summary>
    /// Applies the numbers in order. A null array throws, an empty one does nothing, and an invalid
    /// number throws partway, leaving earlier slots already replaced.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
    {
      for (int i = 0; i < fieldNumbers.Length; i++)
      {
        OpenAccessEnhancedReplaceField(fieldNumbers[i]);
      }
    }

    /// <summary>
    /// Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but hands values out
    /// instead.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
    {
      for (int i = 0; i < fieldNumbers.Length; i++)
      {
        OpenAccessEnhancedProvideField(fieldNumbers[i]);
      }
    }

    /// <summary>
    /// Passed as the CreateInstance delegate in the static constructor; the new object has no
    /// manager or flags yet.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new dboDVR_Recording();
    }

    /// <summary>
    /// Matches the four entries in fieldinfos and the count returned by
    /// OpenAccessEnhancedGetManagedFieldCount.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount = 4;

    /// <summary>
    /// Runs once before the type is first used. The array index of each RegistryFieldInfo is the
    /// slot number used by every accessor and switch, so adding or reordering fields means
    /// renumbering all of them together. Fields are found by name through reflection, and GetField
    /// returns null if a private field is renamed without updating its string here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    static dboDVR_Recording()
    {
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldinfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
      fieldinfos[0]  = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Recording).GetField("_description", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Description");
      fieldinfos[1]  = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Recording).GetField("_endTime", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "EndTime");
      // The key entry is the only one whose boolean arguments differ from the three string
      // entries.
      fieldinfos[2]  = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Recording).GetField("_recordingIndex", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "RecordingIndex");
      fieldinfos[3]  = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDVR_Recording).GetField("_startTime", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "StartTime");
      System.Type superClass = null;
      // IntIdentity is a single int key, tied to _recordingIndex by the CopyKeyFields and
      // NewObjectIdInstance methods.
      System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboDVR_Recording), idType, fieldinfos, superClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }

    /// <summary>
    /// Returns 4, because the inherited count is 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 4 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// Throws on every call; the identity is instead built from _recordingIndex in
    /// OpenAccessEnhancedNewObjectIdInstance.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
    {
      throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    }


    /// <summary>
    /// The cast requires an IntIdentity: any other IObjectId throws InvalidCastException, and a
    /// null id throws NullReferenceException at getKey. The key is written to the field directly,
    /// without notifying the manager.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
    {
      Telerik.OpenAccess.RT.OID.IntIdentity intId = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
      _recordingIndex = intId.getKey();
    }

    /// <summary>
    /// Builds the id from the current key; for example, _recordingIndex 42 gives an IntIdentity for
    /// this type with key 42. An object that was never given a key yields key 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
    {
      return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDVR_Recording), _recordingIndex);
    }

    /// <summary>
    /// Parsing of idString is left to IntIdentity.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
    {
      return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDVR_Recording), idString);
    }

    /// <summary>
    /// Order matters: the manager is attached first, then the flags are read from it, then the key
    /// is copied from id into the field.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
    {
      dboDVR_Recording instance = new dboDVR_Recording();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
      return instance;
    }

    /// <summary>
    /// Same as the overload above but sets no key, so _recordingIndex stays 0 until it is assigned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      dboDVR_Recording instance = new dboDVR_Recording();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    #pragma warning restore 0169
    #endregion
  }
}
