/*
 * Declares the twenty persisted backing fields of dboDNASetting, exposes each through a virtual
 * property, and implements the callbacks the OpenAccess runtime uses to move data in and out of
 * those fields. The properties do not touch the fields themselves; they go through the static
 * Get/Set accessors in the other half of this partial class, which decide per call whether the
 * state manager is involved. In the other direction, the state manager writes fields through
 * OpenAccessEnhancedReplaceField and reads them through OpenAccessEnhancedProvideField, both keyed
 * by the field numbers of the registration table. The NewInstance and ObjectId methods create
 * attached instances and convert between _settingID and an IntIdentity key.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace PrilaRio.dnaFusion.Operators
{
    public partial class dboDNASetting
    {
        /// <summary>
        /// Declaration order here has no effect on persistence. Numbering follows the alphabetical
        /// registration table, so _settingID, declared first, is field 6 and serves as the int key.
        /// </summary>
        private int _settingID;
        private string _keyName;
        private string _settingName;
        private int _settingType;
        private int _settingGroup;
        private int _settingRestriction;
        private string _stationName;
        private string _operatorName;
        private int _stationLevel;
        private int _operatorType;
        private int _operatorProfile;
        private int _valueSetting1;
        private int _valueSetting2;
        private int _valueSetting3;
        private int _valueSetting4;
        /// <summary>
        /// Declared near the end but numbered 0, because _dateSetting sorts first in the
        /// registration table.
        /// </summary>
        private System.DateTime _dateSetting;
        private string _stringSetting1;
        private string _stringSetting2;
        private string _stringSetting3;
        private string _stringSetting4;

        /// <summary>
        /// Reads of SettingID never involve the state manager, while writes on an attached object
        /// always reach it regardless of flags.
        /// </summary>
        public virtual int SettingID
        {
            get { return OpenAccessEnhancedGet_settingID(this); }
            set { OpenAccessEnhancedSet_settingID(this, value); }
        }

        /// <summary>
        /// The remaining properties follow this form, delegating both directions to their static
        /// accessor pair. Assigning _keyName directly instead would skip the SetStringField
        /// notification on an attached object.
        /// </summary>
        public virtual string KeyName
        {
            get { return OpenAccessEnhancedGet_keyName(this); }
            set { OpenAccessEnhancedSet_keyName(this, value); }
        }

        public virtual string SettingName
        {
            get { return OpenAccessEnhancedGet_settingName(this); }
            set { OpenAccessEnhancedSet_settingName(this, value); }
        }

        public virtual int SettingType
        {
            get { return OpenAccessEnhancedGet_settingType(this); }
            set { OpenAccessEnhancedSet_settingType(this, value); }
        }

        public virtual int SettingGroup
        {
            get { return OpenAccessEnhancedGet_settingGroup(this); }
            set { OpenAccessEnhancedSet_settingGroup(this, value); }
        }

        public virtual int SettingRestriction
        {
            get { return OpenAccessEnhancedGet_settingRestriction(this); }
            set { OpenAccessEnhancedSet_settingRestriction(this, value); }
        }

        public virtual string StationName
        {
            get { return OpenAccessEnhancedGet_stationName(this); }
            set { OpenAccessEnhancedSet_stationName(this, value); }
        }

        public virtual string OperatorName
        {
            get { return OpenAccessEnhancedGet_operatorName(this); }
            set { OpenAccessEnhancedSet_operatorName(this, value); }
        }

        public virtual int StationLevel
        {
            get { return OpenAccessEnhancedGet_stationLevel(this); }
            set { OpenAccessEnhancedSet_stationLevel(this, value); }
        }

        public virtual int OperatorType
        {
            get { return OpenAccessEnhancedGet_operatorType(this); }
            set { OpenAccessEnhancedSet_operatorType(this, value); }
        }

        public virtual int OperatorProfile
        {
            get { return OpenAccessEnhancedGet_operatorProfile(this); }
            set { OpenAccessEnhancedSet_operatorProfile(this, value); }
        }

        public virtual int ValueSetting1
        {
            get { return OpenAccessEnhancedGet_valueSetting1(this); }
            set { OpenAccessEnhancedSet_valueSetting1(this, value); }
        }

        public virtual int ValueSetting2
        {
            get { return OpenAccessEnhancedGet_valueSetting2(this); }
            set { OpenAccessEnhancedSet_valueSetting2(this, value); }
        }

        public virtual int ValueSetting3
        {
            get { return OpenAccessEnhancedGet_valueSetting3(this); }
            set { OpenAccessEnhancedSet_valueSetting3(this, value); }
        }

        public virtual int ValueSetting4
        {
            get { return OpenAccessEnhancedGet_valueSetting4(this); }
            set { OpenAccessEnhancedSet_valueSetting4(this, value); }
        }

        /// <summary>
        /// DateTime is non-nullable, so a detached new object reports default(DateTime), which is
        /// DateTime.MinValue, until a value is set.
        /// </summary>
        public virtual System.DateTime DateSetting
        {
            get { return OpenAccessEnhancedGet_dateSetting(this); }
            set { OpenAccessEnhancedSet_dateSetting(this, value); }
        }

        public virtual string StringSetting1
        {
            get { return OpenAccessEnhancedGet_stringSetting1(this); }
            set { OpenAccessEnhancedSet_stringSetting1(this, value); }
        }

        public virtual string StringSetting2
        {
            get { return OpenAccessEnhancedGet_stringSetting2(this); }
            set { OpenAccessEnhancedSet_stringSetting2(this, value); }
        }

        public virtual string StringSetting3
        {
            get { return OpenAccessEnhancedGet_stringSetting3(this); }
            set { OpenAccessEnhancedSet_stringSetting3(this, value); }
        }

        public virtual string StringSetting4
        {
            get { return OpenAccessEnhancedGet_stringSetting4(this); }
            set { OpenAccessEnhancedSet_stringSetting4(this, value); }
        }

        /// <summary>
        /// When a manager is already attached, the value returned by its ReplacingStateManager is
        /// stored rather than stateManager itself. Only a detached object takes stateManager as
        /// given, including null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Pulls one value from the state manager into its backing field. The switch subtracts the
        /// inherited count so the case labels are local slots; for example absolute 11 with 0
        /// inherited selects _stationName. The state manager is dereferenced without a null check,
        /// so it must already be attached, and any number outside 0 to 19 throws
        /// MemberAccessException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // String fields use ReplacingStringField and value fields the generic
                    // ReplacingField<T>, matching each field's declared type.
                    _dateSetting = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    break;
                case 1:
                    _keyName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    _operatorName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    _operatorProfile = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 4:
                    _operatorType = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 5:
                    _settingGroup = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 6:
                    // The key can be overwritten here as well, separately from
                    // CopyKeyFieldsFromObjectId.
                    _settingID = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 7:
                    _settingName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    _settingRestriction = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 9:
                    _settingType = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 10:
                    _stationLevel = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 11:
                    _stationName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 12:
                    _stringSetting1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 13:
                    _stringSetting2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 14:
                    _stringSetting3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 15:
                    _stringSetting4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 16:
                    _valueSetting1 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 17:
                    _valueSetting2 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 18:
                    _valueSetting3 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 19:
                    _valueSetting4 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Mirror of ReplaceField: hands the current backing value of one field to the state
        /// manager. It uses the same numbering, the same attached-manager precondition and the same
        /// exception for numbers outside 0 to 19. It reads the raw fields rather than the
        /// properties, so it never goes back through the accessors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _dateSetting);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _keyName);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _operatorName);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _operatorProfile);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _operatorType);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _settingGroup);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _settingID);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _settingName);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _settingRestriction);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _settingType);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _stationLevel);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _stationName);
                    break;
                case 12:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _stringSetting1);
                    break;
                case 13:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _stringSetting2);
                    break;
                case 14:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _stringSetting3);
                    break;
                case 15:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _stringSetting4);
                    break;
                case 16:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _valueSetting1);
                    break;
                case 17:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _valueSetting2);
                    break;
                case 18:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _valueSetting3);
                    break;
                case 19:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _valueSetting4);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets an attached state manager act before serialization. On a detached object nothing
        /// happens.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }

        /// <summary>
        /// Copies the flags that the accessors consult. With no manager attached the flags keep
        /// their current value, which is 0 on a fresh object. This must run after
        /// OpenAccessEnhancedReplaceStateManager, as both NewInstance overloads do.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }

        /// <summary>
        /// Applies ReplaceField to each number in order. A null array throws
        /// NullReferenceException, and an out-of-range number ends the loop with
        /// MemberAccessException after the earlier fields were already replaced.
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
        /// Same loop for ProvideField, with the same partial completion when a number is out of
        /// range.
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
        /// Factory handed to RegisterType in the static constructor. It returns a detached instance
        /// with flags 0 and no manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new dboDNASetting();
        }

        /// <summary>
        /// Always throws, whatever id is passed. Key transfer goes only from the identity into the
        /// object, through CopyKeyFieldsFromObjectId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The cast requires an IntIdentity; any other identity type throws InvalidCastException,
        /// and a null id throws NullReferenceException at getKey. The key is written to _settingID
        /// directly, bypassing the setter and therefore the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity i0 = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            _settingID = ((System.Int32)i0.getKey());
        }

        /// <summary>
        /// Builds a new IntIdentity from the current _settingID, read directly rather than through
        /// the getter. For example, _settingID 42 yields an identity for dboDNASetting with key 42.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDNASetting), this._settingID);
        }

        /// <summary>
        /// Interpretation of idString is left entirely to the IntIdentity constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboDNASetting), idString);
        }

        /// <summary>
        /// Builds an attached instance in a fixed order. The manager is set first because
        /// ReplaceFlags reads from it, then the flags so that later accessor calls route correctly,
        /// and the key from id last. Only _settingID is filled here; the other fields keep their
        /// defaults until the state manager supplies them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            PrilaRio.dnaFusion.Operators.dboDNASetting result = new PrilaRio.dnaFusion.Operators.dboDNASetting();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same as the overload above without the key step, so _settingID stays 0 until it is set
        /// or replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            PrilaRio.dnaFusion.Operators.dboDNASetting result = new PrilaRio.dnaFusion.Operators.dboDNASetting();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
