/*
 * Defines XML-RPC data classes: two flat records of person, card and company fields, and a holder
 * of door and elevator entries that each carry an access level and a time schedule. Every property
 * is backed by a private field, and its setter calls TriggerPropertyChanged with the property's
 * own name only when the new value differs from the stored one. DNAAccessLevelDoor and
 * DNAAccessLevelElevator are the element types of DNAGlobalAccessLevelMembers' two arrays. Every
 * class carries MissingMapping Ignore, so a struct that lacks some of its members maps without
 * error and leaves those members at their defaults.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// Because of MissingMapping Ignore, any field absent from a received struct keeps its CLR
	/// default: false, 0, null for strings, and DateTime.MinValue for the two dates.
	/// </summary>
	[Serializable]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Obfuscation(Exclude=true)]
	public class DNANonUse:ComplexType
	{
		/// <summary>
		/// FlexVersion and FlexLibrary are compile-time constants with the same values in each
		/// class here, so changing one means changing every copy.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";


		/// <summary>
		/// These fields are written only by the matching property setters, which is how each change
		/// reaches TriggerPropertyChanged.
		/// </summary>
		private bool __Active;
		private int __CardFlags;
		private int __CardType;
		private int __CompanyId;
		private int __CredentialId;
		private string __FirstName;
		private string __LastName;
		private string __LegacyCardNumber;
		private string __LegacyFacilityCode;
		private int __PersonnelFlags;
		private int __PersonnelType;
		private string __Site;
		private DateTime __StartDate;
		private DateTime __StopDate;
		private int __UserId;


		/// <summary>
		/// Each setter compares before it assigns, so setting the current value again is a no-op
		/// and calls TriggerPropertyChanged zero times. Dropping the check would call it on every
		/// assignment.
		/// </summary>
		public virtual bool Active
		{
	    	get { return __Active; }
	    	set 
			{ 
				if (__Active != value) 
				{
			    	__Active = value;
			    	TriggerPropertyChanged("Active");
				}
			}
		}

		public virtual int CardFlags
		{
	    	get { return __CardFlags; }
	    	set 
			{ 
				if (__CardFlags != value) 
				{
			    	__CardFlags = value;
			    	TriggerPropertyChanged("CardFlags");
				}
			}
		}

		public virtual int CardType
		{
	    	get { return __CardType; }
	    	set 
			{ 
				if (__CardType != value) 
				{
			    	__CardType = value;
			    	TriggerPropertyChanged("CardType");
				}
			}
		}

		public virtual int CompanyId
		{
	    	get { return __CompanyId; }
	    	set 
			{ 
				if (__CompanyId != value) 
				{
			    	__CompanyId = value;
			    	TriggerPropertyChanged("CompanyId");
				}
			}
		}

		public virtual int CredentialId
		{
	    	get { return __CredentialId; }
	    	set 
			{ 
				if (__CredentialId != value) 
				{
			    	__CredentialId = value;
			    	TriggerPropertyChanged("CredentialId");
				}
			}
		}

		/// <summary>
		/// For strings, != compares contents, so assigning an equal string held in a different
		/// instance does not call TriggerPropertyChanged. A change from null to "" does call it,
		/// because null and empty are unequal.
		/// </summary>
		public virtual string FirstName
		{
	    	get { return __FirstName; }
	    	set 
			{ 
				if (__FirstName != value) 
				{
			    	__FirstName = value;
			    	TriggerPropertyChanged("FirstName");
				}
			}
		}

		public virtual string LastName
		{
	    	get { return __LastName; }
	    	set 
			{ 
				if (__LastName != value) 
				{
			    	__LastName = value;
			    	TriggerPropertyChanged("LastName");
				}
			}
		}

		public virtual string LegacyCardNumber
		{
	    	get { return __LegacyCardNumber; }
	    	set 
			{ 
				if (__LegacyCardNumber != value) 
				{
			    	__LegacyCardNumber = value;
			    	TriggerPropertyChanged("LegacyCardNumber");
				}
			}
		}

		public virtual string LegacyFacilityCode
		{
	    	get { return __LegacyFacilityCode; }
	    	set 
			{ 
				if (__LegacyFacilityCode != value) 
				{
			    	__LegacyFacilityCode = value;
			    	TriggerPropertyChanged("LegacyFacilityCode");
				}
			}
		}

		public virtual int PersonnelFlags
		{
	    	get { return __PersonnelFlags; }
	    	set 
			{ 
				if (__PersonnelFlags != value) 
				{
			    	__PersonnelFlags = value;
			    	TriggerPropertyChanged("PersonnelFlags");
				}
			}
		}

		public virtual int PersonnelType
		{
	    	get { return __PersonnelType; }
	    	set 
			{ 
				if (__PersonnelType != value) 
				{
			    	__PersonnelType = value;
			    	TriggerPropertyChanged("PersonnelType");
				}
			}
		}

		public virtual string Site
		{
	    	get { return __Site; }
	    	set 
			{ 
				if (__Site != value) 
				{
			    	__Site = value;
			    	TriggerPropertyChanged("Site");
				}
			}
		}

		/// <summary>
		/// DateTime != compares ticks only, so a new value with the same ticks but a different Kind
		/// is treated as unchanged and is not stored.
		/// </summary>
		public virtual DateTime StartDate
		{
	    	get { return __StartDate; }
	    	set 
			{ 
				if (__StartDate != value) 
				{
			    	__StartDate = value;
			    	TriggerPropertyChanged("StartDate");
				}
			}
		}

		/// <summary>
		/// StopDate is not checked against StartDate. Any pair of dates, including a stop before a
		/// start, is stored as given.
		/// </summary>
		public virtual DateTime StopDate
		{
	    	get { return __StopDate; }
	    	set 
			{ 
				if (__StopDate != value) 
				{
			    	__StopDate = value;
			    	TriggerPropertyChanged("StopDate");
				}
			}
		}

		public virtual int UserId
		{
	    	get { return __UserId; }
	    	set 
			{ 
				if (__UserId != value) 
				{
			    	__UserId = value;
			    	TriggerPropertyChanged("UserId");
				}
			}
		}
	}


	/// <summary>
	/// Shares most of DNANonUse's fields but replaces Active, StartDate and StopDate with Address,
	/// Description and LastUsed. The two classes have no common base other than ComplexType, so a
	/// shared field must be edited in both.
	/// </summary>
	[Serializable]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Obfuscation(Exclude=true)]
	public class DNALastUsed:ComplexType
	{
		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";


		private string __Address;
		private int __CardFlags;
		private int __CardType;
		private int __CompanyId;
		private int __CredentialId;
		private string __Description;
		private string __FirstName;
		private string __LastName;
		/// <summary>
		/// The LastUsed field has the same name as its property but a double-underscore prefix. If
		/// it is not filled by mapping, it stays at DateTime.MinValue.
		/// </summary>
		private DateTime __LastUsed;
		private string __LegacyCardNumber;
		private string __LegacyFacilityCode;
		private int __PersonnelFlags;
		private int __PersonnelType;
		private string __Site;
		private int __UserId;


		/// <summary>
		/// Address is a plain string. The setter applies no format or length rule, and null is
		/// accepted.
		/// </summary>
		public virtual string Address
		{
	    	get { return __Address; }
	    	set 
			{ 
				if (__Address != value) 
				{
			    	__Address = value;
			    	TriggerPropertyChanged("Address");
				}
			}
		}

		public virtual int CardFlags
		{
	    	get { return __CardFlags; }
	    	set 
			{ 
				if (__CardFlags != value) 
				{
			    	__CardFlags = value;
			    	TriggerPropertyChanged("CardFlags");
				}
			}
		}

		public virtual int CardType
		{
	    	get { return __CardType; }
	    	set 
			{ 
				if (__CardType != value) 
				{
			    	__CardType = value;
			    	TriggerPropertyChanged("CardType");
				}
			}
		}

		public virtual int CompanyId
		{
	    	get { return __CompanyId; }
	    	set 
			{ 
				if (__CompanyId != value) 
				{
			    	__CompanyId = value;
			    	TriggerPropertyChanged("CompanyId");
				}
			}
		}

		public virtual int CredentialId
		{
	    	get { return __CredentialId; }
	    	set 
			{ 
				if (__CredentialId != value) 
				{
			    	__CredentialId = value;
			    	TriggerPropertyChanged("CredentialId");
				}
			}
		}

		public virtual string Description
		{
	    	get { return __Description; }
	    	set 
			{ 
				if (__Description != value) 
				{
			    	__Description = value;
			    	TriggerPropertyChanged("Description");
				}
			}
		}

		public virtual string FirstName
		{
	    	get { return __FirstName; }
	    	set 
			{ 
				if (__FirstName != value) 
				{
			    	__FirstName = value;
			    	TriggerPropertyChanged("FirstName");
				}
			}
		}

		public virtual string LastName
		{
	    	get { return __LastName; }
	    	set 
			{ 
				if (__LastName != value) 
				{
			    	__LastName = value;
			    	TriggerPropertyChanged("LastName");
				}
			}
		}

		/// <summary>
		/// Same DateTime rule as above: only a change in ticks calls TriggerPropertyChanged with
		/// "LastUsed".
		/// </summary>
		public virtual DateTime LastUsed
		{
	    	get { return __LastUsed; }
	    	set 
			{ 
				if (__LastUsed != value) 
				{
			    	__LastUsed = value;
			    	TriggerPropertyChanged("LastUsed");
				}
			}
		}

		public virtual string LegacyCardNumber
		{
	    	get { return __LegacyCardNumber; }
	    	set 
			{ 
				if (__LegacyCardNumber != value) 
				{
			    	__LegacyCardNumber = value;
			    	TriggerPropertyChanged("LegacyCardNumber");
				}
			}
		}

		public virtual string LegacyFacilityCode
		{
	    	get { return __LegacyFacilityCode; }
	    	set 
			{ 
				if (__LegacyFacilityCode != value) 
				{
			    	__LegacyFacilityCode = value;
			    	TriggerPropertyChanged("LegacyFacilityCode");
				}
			}
		}

		public virtual int PersonnelFlags
		{
	    	get { return __PersonnelFlags; }
	    	set 
			{ 
				if (__PersonnelFlags != value) 
				{
			    	__PersonnelFlags = value;
			    	TriggerPropertyChanged("PersonnelFlags");
				}
			}
		}

		public virtual int PersonnelType
		{
	    	get { return __PersonnelType; }
	    	set 
			{ 
				if (__PersonnelType != value) 
				{
			    	__PersonnelType = value;
			    	TriggerPropertyChanged("PersonnelType");
				}
			}
		}

		public virtual string Site
		{
	    	get { return __Site; }
	    	set 
			{ 
				if (__Site != value) 
				{
			    	__Site = value;
			    	TriggerPropertyChanged("Site");
				}
			}
		}

		public virtual int UserId
		{
	    	get { return __UserId; }
	    	set 
			{ 
				if (__UserId != value) 
				{
			    	__UserId = value;
			    	TriggerPropertyChanged("UserId");
				}
			}
		}
	}


	/// <summary>
	/// Extends DNAHardware, so it carries whatever that base maps, plus the two arrays below. Each
	/// array element adds an access level and a time schedule to a door or an elevator.
	/// </summary>
	[Serializable]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Obfuscation(Exclude=true)]
	public class DNAGlobalAccessLevelMembers:DNAHardware
	{
		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";


		/// <summary>
		/// Arrays are held by reference. Changing an element in place changes this object's data
		/// without any call to TriggerPropertyChanged.
		/// </summary>
		private DNAAccessLevelDoor[] __Doors;
		private DNAAccessLevelElevator[] __Elevators;


		/// <summary>
		/// NullMappingAction.Error makes the XML-RPC mapping fail on a null Doors value instead of
		/// sending or accepting it. Callers should assign an empty array when there are no doors.
		/// </summary>
		[XmlRpcNullMapping( NullMappingAction.Error)]
		public virtual DNAAccessLevelDoor[] Doors
		{
	    	get { return __Doors; }
	    	set 
			{ 
				// The != here compares array references, not contents. Assigning a new array with
				// identical elements still calls TriggerPropertyChanged, while reassigning the
				// same array instance does not.
				if (__Doors != value) 
				{
			    	__Doors = value;
			    	TriggerPropertyChanged("Doors");
				}
			}
		}

		/// <summary>
		/// Same null rule as Doors: a null Elevators array is a mapping error, so use an empty
		/// array instead.
		/// </summary>
		[XmlRpcNullMapping( NullMappingAction.Error)]
		public virtual DNAAccessLevelElevator[] Elevators
		{
	    	get { return __Elevators; }
	    	set 
			{ 
				if (__Elevators != value) 
				{
			    	__Elevators = value;
			    	TriggerPropertyChanged("Elevators");
				}
			}
		}
	}


	/// <summary>
	/// Element type of DNAGlobalAccessLevelMembers.Doors. It adds the access level, its time
	/// schedule number and that schedule's text description to the fields inherited from DNADoor.
	/// </summary>
	[Serializable]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Obfuscation(Exclude=true)]
	public class DNAAccessLevelDoor:DNADoor
	{
		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";


		/// <summary>
		/// The numeric access level and time schedule are stored as given. No range check is made,
		/// and 0 is the value when mapping leaves them unset.
		/// </summary>
		private int __AccessLevel;
		private int __TimeSchedule;
		private string __TimeScheduleDescription;


		public virtual int AccessLevel
		{
	    	get { return __AccessLevel; }
	    	set 
			{ 
				if (__AccessLevel != value) 
				{
			    	__AccessLevel = value;
			    	TriggerPropertyChanged("AccessLevel");
				}
			}
		}

		public virtual int TimeSchedule
		{
	    	get { return __TimeSchedule; }
	    	set 
			{ 
				if (__TimeSchedule != value) 
				{
			    	__TimeSchedule = value;
			    	TriggerPropertyChanged("TimeSchedule");
				}
			}
		}

		/// <summary>
		/// The description is stored separately from TimeSchedule, and nothing here keeps the two
		/// in step. Updating one leaves the other unchanged.
		/// </summary>
		public virtual string TimeScheduleDescription
		{
	    	get { return __TimeScheduleDescription; }
	    	set 
			{ 
				if (__TimeScheduleDescription != value) 
				{
			    	__TimeScheduleDescription = value;
			    	TriggerPropertyChanged("TimeScheduleDescription");
				}
			}
		}
	}


	/// <summary>
	/// Element type of DNAGlobalAccessLevelMembers.Elevators. Compared with the door entry, it has
	/// a FloorGroup string where the door entry has a schedule description.
	/// </summary>
	[Serializable]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Obfuscation(Exclude=true)]
	public class DNAAccessLevelElevator:DNAElevator
	{
		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";


		private int __AccessLevel;
		private int __TimeSchedule;
		/// <summary>
		/// FloorGroup is declared after TimeSchedule, unlike the alphabetical field order in the
		/// record classes. Declaration order does not affect the name-based XML-RPC struct mapping.
		/// </summary>
		private string __FloorGroup;


		public virtual int AccessLevel
		{
	    	get { return __AccessLevel; }
	    	set 
			{ 
				if (__AccessLevel != value) 
				{
			    	__AccessLevel = value;
			    	TriggerPropertyChanged("AccessLevel");
				}
			}
		}

		public virtual int TimeSchedule
		{
	    	get { return __TimeSchedule; }
	    	set 
			{ 
				if (__TimeSchedule != value) 
				{
			    	__TimeSchedule = value;
			    	TriggerPropertyChanged("TimeSchedule");
				}
			}
		}

		/// <summary>
		/// FloorGroup follows the same pattern as the other strings: compare by contents, store,
		/// then call TriggerPropertyChanged with "FloorGroup".
		/// </summary>
		public virtual string FloorGroup
		{
	    	get { return __FloorGroup; }
	    	set 
			{ 
				if (__FloorGroup != value) 
				{
			    	__FloorGroup = value;
			    	TriggerPropertyChanged("FloorGroup");
				}
			}
		}
	}
}
