using System;
using System.Reflection;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
	#region Structures
	
	#region DNAFloorGroup
	//*****************************************************//
	// DNAFLOORGROUP                                       //
	//*****************************************************//
	/// <summary>
	/// This structure's elements and syntax are used by the dnaGetFloorGroup() and dnaSetFloorGroup() operators. 
	/// It contains information about a Floor Group in the access control system.
	/// </summary>
	/// <!-- python 2
	/// <DNAFloorGroup>
	///     <Site type="int">[value1]</Site>
	///     <Controller type="int">[value2]</Controller>
	///     <ControllerFloorGroup type="int">[value3]</ControllerFloorGroup>
	///     <Description type="string">[value4]</Description>
	///     <ID type="int">[value5]</ID>
	///     <Floors type="array">
	///         <data>
	///             <value>
	///                 <struct>
	///                     <FloorGroupID type="int">[value6]</FloorGroupID>
	///                     <Floor type="int">[value7]</Floor>
	///                     <TimeSchedule type="int">[value8]</TimeSchedule>
	///                 </struct>
	///             </value>
	///         </data>
	///     </Floors>
	///     <RightsMask type="int">[value9]</RightsMask>
	/// </DNAFloorGroup>
	/// python 2 -->
	[Serializable]
	[ObfuscationAttribute(Exclude = true)]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	public class DNAFloorGroup : BaseDnaStruct
	{
		/// <summary>
		/// Every public property here is sent as an XML-RPC struct member under its own name, so
		/// renaming a property changes the wire format. With MappingAction.Ignore, a member missing
		/// from an incoming struct is not an error. The property just keeps its default: 0 for int,
		/// null for string and arrays. A missing member and an explicit 0 therefore look the same,
		/// and for Site, Controller and ControllerFloorGroup 0 already means something.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.27";
		/// <summary>
		/// Both const fields are static, so they are never part of an instance's serialized state.
		/// A const is inlined into calling assemblies at compile time, so a new value only reaches
		/// callers that are rebuilt.
		/// </summary>
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		private int		__Site;
		private int		__Controller;
		private int		__ControllerFloorGroup;
		private string		__Description;
		private int		__ID;
		/// <summary>
		/// This stays null until assigned or deserialized. Readers must handle a null Floors, not
		/// only an empty array.
		/// </summary>
		private DNAFloorGroupFloor[]		__Floors;
		private int		__RightsMask;
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// site ID.
		/// </remarks>
		public virtual int Site 
		{
			// The properties are virtual. An override that stores its own value without calling
			// the base setter skips the change notification.
			get { return __Site; }
			// This guard raises TriggerPropertyChanged only on a real change, so assigning the
			// same value twice notifies at most once. The field is stored before the call, so a
			// handler that reads Site back sees the new value. Swapping those two steps would hand
			// listeners the old value.
			set { if (__Site != value) { __Site = value; TriggerPropertyChanged("Site", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// PrilaRio controller number.
		/// </remarks>
		public virtual int Controller 
		{
			get { return __Controller; }
			set { if (__Controller != value) { __Controller = value; TriggerPropertyChanged("Controller", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// The floor group ID on the controller (0 if the floor group is not on a controller).
		/// </remarks>
		public virtual int ControllerFloorGroup  
		{
			get { return __ControllerFloorGroup; }
			// 0 marks a floor group that is not on a controller. Because 0 is also the int
			// default, a new or partly deserialized instance reads as "not on a controller" until
			// this is set.
			set { if (__ControllerFloorGroup != value) { __ControllerFloorGroup = value; TriggerPropertyChanged("ControllerFloorGroup", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+<br/>
		/// <b>Writable locks</b>: <br/>
		/// <br/>
		/// <b>Maximum length</b>: 15<br/>
		/// </description>
		/// <remarks>
		/// name.
		/// </remarks>
		public virtual string Description 
		{
			get { return __Description; }
			// String != compares content, ordinally. A change only in letter case raises a
			// notification, and null and "" count as different values. The setter does not check
			// the 15-character maximum from the description. Any length is stored as given.
			set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// The floor group ID in the dnaFusion system.
		/// </remarks>
		public virtual int ID 
		{
			get { return __ID; }
			// This ID and ControllerFloorGroup are independent fields. The setter does not derive
			// one from the other.
			set { if (__ID != value) { __ID = value; TriggerPropertyChanged("ID", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		[XmlRpcNullMapping(NullMappingAction.NilWithManualFixup)]
		public virtual DNAFloorGroupFloor[] Floors 
		{
			// This returns the stored array itself, so changes a caller makes through it affect
			// this instance without any notification.
			get { return __Floors; }
			// For an array, != compares references, not contents. Editing elements of the current
			// array in place raises nothing. Assigning a new array with identical contents does
			// raise. To signal a change in the floor list, assign a different array instance.
			set { if (__Floors != value) { __Floors = value; TriggerPropertyChanged("Floors", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// Bit Mask (see Working with Rights Bitmasks).
		/// </remarks>
		public virtual int RightsMask 
		{
			get { return __RightsMask; }
			set { if (__RightsMask != value) { __RightsMask = value; TriggerPropertyChanged("RightsMask", true, true); } }
		}
	}
	#endregion DNAFloorGroup
	#region DNAFloorGroupFloor
	//*****************************************************//
	// DNAFLOORGROUPFLOOR                                  //
	//*****************************************************//
	/// <summary>
	/// This structure's elements and syntax are used by the dnaGetFloorGroup() and dnaSetFloorGroup() operators. 
	/// It contains information about the floors in a Floor Group.
	/// </summary>
	/// <!-- python 2
	/// 
	/// Missing mapping for FlexVersion
	/// 
	/// <DNAFloorGroupFloor>
	///     <FloorGroupID type="int">[value1]</FloorGroupID>
	///     <Floor type="int">[value2]</Floor>
	///     <TimeSchedule type="int">[value3]</TimeSchedule>
	/// </DNAFloorGroupFloor>
	/// python 2 -->
	[Serializable]
	[ObfuscationAttribute(Exclude = true)]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	public class DNAFloorGroupFloor : BaseDnaStruct
	{
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		private int		__FloorGroupID;
		private int		__Floor;
		private int		__TimeSchedule;
		private string		__TimeScheduleDescription;
		
		/// <description>
		/// <b>Read</b>: Available Version 1.22+<br/>
		/// <b>Write</b>: Available Version 1.22+
		/// </description>
		/// <remarks>
		/// ID number of the Floor Group this floor is associated to.
		/// </remarks>
		public virtual int FloorGroupID 
		{
			get { return __FloorGroupID; }
			// Nothing here ties FloorGroupID to the ID of the DNAFloorGroup whose Floors array
			// holds this entry. Each value is set separately.
			set { if (__FloorGroupID != value) { __FloorGroupID = value; TriggerPropertyChanged("FloorGroupID", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// The floor ID.
		/// </remarks>
		public virtual int Floor 
		{
			get { return __Floor; }
			set { if (__Floor != value) { __Floor = value; TriggerPropertyChanged("Floor", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// ID number of the Time Schedule which governs when this floor may not be
		///  passed through. 
		/// </remarks>
		public virtual int TimeSchedule 
		{
			get { return __TimeSchedule; }
			// A TimeSchedule of 0 is the int default and is what an unset or unmapped member
			// holds.
			set { if (__TimeSchedule != value) { __TimeSchedule = value; TriggerPropertyChanged("TimeSchedule", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.20+<br/>
		/// <b>Write</b>: Not available
		/// </description>
		/// <remarks>
		/// Description of the TimeSchedule
		/// </remarks>
		public virtual string TimeScheduleDescription 
		{
			get { return __TimeScheduleDescription; }
			// This setter stores and notifies like the others, although the description lists
			// write as not available.
			set { if (__TimeScheduleDescription != value) { __TimeScheduleDescription = value; TriggerPropertyChanged("TimeScheduleDescription", true, true); } }
		}
	}
	#endregion DNAFloorGroupFloor
	#region DNATriggerCode
	//*****************************************************//
	// DNATRIGGERCODE                                      //
	//*****************************************************//
	/// <!-- python 2
	/// 
	/// Missing mapping for FlexVersion
	/// 
	/// <DNATriggerCode>
	///     <TriggerID type="int">[value1]</TriggerID>
	///     <Site type="int">[value2]</Site>
	///     <Controller type="int">[value3]</Controller>
	///     <Description type="string">[value4]</Description>
	/// </DNATriggerCode>
	/// python 2 -->
	[Serializable]
	[ObfuscationAttribute(Exclude = true)]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	public class DNATriggerCode : BaseDnaStruct
	{
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		private int		__TriggerID;
		private int		__Site;
		private int		__Controller;
		private string		__Description;
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		public virtual int TriggerID 
		{
			get { return __TriggerID; }
			set { if (__TriggerID != value) { __TriggerID = value; TriggerPropertyChanged("TriggerID", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// Site ID (0 if this is a dnaFusion resource, or if field isn't supported).
		/// </remarks>
		public virtual int Site 
		{
			get { return __Site; }
			// A default instance holds 0 here and in Controller, which per the remarks also
			// denotes a dnaFusion resource or an unsupported field. An unset value is
			// indistinguishable from either.
			set { if (__Site != value) { __Site = value; TriggerPropertyChanged("Site", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// PrilaRio controller number (0 if this is a dnaFusion resource, or if field isn't supported).
		/// </remarks>
		public virtual int Controller 
		{
			get { return __Controller; }
			set { if (__Controller != value) { __Controller = value; TriggerPropertyChanged("Controller", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+<br/>
		/// <b>Writable locks</b>: <br/>
		/// <br/>
		/// <b>Maximum length</b>: 15<br/>
		/// </description>
		/// <remarks>
		/// name.
		/// </remarks>
		public virtual string Description 
		{
			get { return __Description; }
			// The 15-character maximum is not checked here. Longer text is stored unchanged.
			set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description", true, true); } }
		}
	}
	#endregion DNATriggerCode
	#region DNAHolidaySet
	//*****************************************************//
	// DNAHOLIDAYSET                                       //
	//*****************************************************//
	/// <summary>
	/// This structure contains information about a Holiday Set. 
	/// A Holiday Set is a list of holidays per year that can associated to a Time Schedule.
	/// </summary>
	/// <!-- python 2
	/// 
	/// Missing mapping for FlexVersion
	/// 
	/// <DNAHolidaySet>
	///     <Description type="string">[value1]</Description>
	///     <HolidaySet type="int">[value2]</HolidaySet>
	/// </DNAHolidaySet>
	/// python 2 -->
	[Serializable]
	[ObfuscationAttribute(Exclude = true)]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	public class DNAHolidaySet : BaseDnaStruct
	{
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		private string		__Description;
		private int		__HolidaySet;
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+<br/>
		/// <b>Writable locks</b>: <br/>
		/// <br/>
		/// <b>Maximum length</b>: 15<br/>
		/// </description>
		public virtual string Description 
		{
			get { return __Description; }
			// The 15-character maximum is not checked here. Longer text is stored unchanged.
			set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// Holiday set ID
		/// </remarks>
		public virtual int HolidaySet 
		{
			get { return __HolidaySet; }
			// Unset or unmapped, this reads 0.
			set { if (__HolidaySet != value) { __HolidaySet = value; TriggerPropertyChanged("HolidaySet", true, true); } }
		}
	}
	#endregion DNAHolidaySet
	#region DNATimeScheduleSet
	//*****************************************************//
	// DNATIMESCHEDULESET                                  //
	//*****************************************************//
	/// <summary>
	/// This structure contains information about a TimeSchedule Set. 
	/// A TimeSchedule Set is a group of time schedules that act out together at a specified time.
	/// </summary>
	/// <!-- python 2
	/// 
	/// Missing mapping for FlexVersion
	/// 
	/// <DNATimeScheduleSet>
	///     <TimeScheduleSet type="int">[value1]</TimeScheduleSet>
	///     <Description type="string">[value2]</Description>
	/// </DNATimeScheduleSet>
	/// python 2 -->
	[Serializable]
	[ObfuscationAttribute(Exclude = true)]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	public class DNATimeScheduleSet : BaseDnaStruct
	{
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		private int		__TimeScheduleSet;
		private string		__Description;
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// Time Schedule Set ID
		/// </remarks>
		public virtual int TimeScheduleSet 
		{
			get { return __TimeScheduleSet; }
			// Unset or unmapped, this reads 0.
			set { if (__TimeScheduleSet != value) { __TimeScheduleSet = value; TriggerPropertyChanged("TimeScheduleSet", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+<br/>
		/// <b>Writable locks</b>: <br/>
		/// <br/>
		/// <b>Maximum length</b>: 15<br/>
		/// </description>
		public virtual string Description 
		{
			get { return __Description; }
			// The 15-character maximum is not checked here. Longer text is stored unchanged.
			set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description", true, true); } }
		}
	}
	#endregion DNATimeScheduleSet
	#region DNAHostBasedMacro
	//*****************************************************//
	// DNAHOSTBASEDMACRO                                   //
	//*****************************************************//
	/// <summary>
	/// DNAHostBasedMacro This structure contains information about a event macro
	/// that is executed on the host for the dnaGetHostBasedMacro() and dnaSetHostBasedMacro() operators.
	/// </summary>
	/// <!-- python 2
	/// 
	/// Missing mapping for FlexVersion
	/// 
	/// <DNAHostBasedMacro>
	///     <HostMacroID type="int">[value1]</HostMacroID>
	///     <PackedAddress type="int">[value2]</PackedAddress>
	///     <ObjectType type="int">[value3]</ObjectType>
	///     <ObjectNumber type="int">[value4]</ObjectNumber>
	///     <ActionType type="int">[value5]</ActionType>
	///     <ParameterData type="string">[value6]</ParameterData>
	///     <EventTrigger1 type="int">[value7]</EventTrigger1>
	///     <EventTrigger2 type="int">[value8]</EventTrigger2>
	///     <EventTrigger3 type="int">[value9]</EventTrigger3>
	///     <EventTrigger4 type="int">[value10]</EventTrigger4>
	///     <ActionParam1 type="int">[value11]</ActionParam1>
	///     <ActionParam2 type="int">[value12]</ActionParam2>
	///     <ActionParam3 type="int">[value13]</ActionParam3>
	///     <ActionParam4 type="int">[value14]</ActionParam4>
	///     <Description type="string">[value15]</Description>
	///     <ObjectParameter type="int">[value16]</ObjectParameter>
	///     <ParameterData2 type="string">[value17]</ParameterData2>
	///     <ParameterData3 type="string">[value18]</ParameterData3>
	///     <ParameterData4 type="string">[value19]</ParameterData4>
	/// </DNAHostBasedMacro>
	/// python 2 -->
	[Serializable]
	[ObfuscationAttribute(Exclude = true)]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	public class DNAHostBasedMacro : BaseDnaStruct
	{
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		private int		__HostMacroID;
		private int		__PackedAddress;
		private int		__ObjectType;
		private int		__ObjectNumber;
		private int		__ActionType;
		private string		__ParameterData;
		private int		__EventTrigger1;
		private int		__EventTrigger2;
		private int		__EventTrigger3;
		private int		__EventTrigger4;
		private int		__ActionParam1;
		private int		__ActionParam2;
		private int		__ActionParam3;
		private int		__ActionParam4;
		private string		__Description;
		private int		__ObjectParameter;
		private string		__ParameterData2;
		private string		__ParameterData3;
		private string		__ParameterData4;
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Not available
		/// </description>
		/// <remarks>
		/// Event (Macro) ID of this structure
		/// </remarks>
		public virtual int HostMacroID 
		{
			get { return __HostMacroID; }
			// The setter stores and notifies like the others, although the description lists write
			// as not available.
			set { if (__HostMacroID != value) { __HostMacroID = value; TriggerPropertyChanged("HostMacroID", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available as parameter for dnaSetHostBasedMacro()
		/// </description>
		/// <remarks>
		/// Packed Node ID Number, or 0 if this is NOT a system macro (3-tier), Value is
		/// Packed Node Number Zone in the high-order byte and the low-order word is the Node
		/// Number (including site and driver) of the node.
		/// </remarks>
		public virtual int PackedAddress 
		{
			get { return __PackedAddress; }
			// The remark's layout applies: zone in the high-order byte, node number in the
			// low-order 16 bits. For example, 0x03001234 gives zone 0x03 = 3 and node 0x1234 =
			// 4660. 0 means not a system macro, and 0 is also what an unset instance holds.
			set { if (__PackedAddress != value) { __PackedAddress = value; TriggerPropertyChanged("PackedAddress", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Type of object. See Object Types.
		/// </remarks>
		public virtual int ObjectType 
		{
			get { return __ObjectType; }
			// This is stored as given. No range check against the object type list happens here.
			set { if (__ObjectType != value) { __ObjectType = value; TriggerPropertyChanged("ObjectType", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Index number or ID of the object, depending on which it will assume for it's object type.
		/// </remarks>
		public virtual int ObjectNumber 
		{
			get { return __ObjectNumber; }
			set { if (__ObjectNumber != value) { __ObjectNumber = value; TriggerPropertyChanged("ObjectNumber", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Action type to execute. See Action Types.
		/// </remarks>
		public virtual int ActionType 
		{
			get { return __ActionType; }
			// This is stored as given. No range check against the action type list happens here.
			set { if (__ActionType != value) { __ActionType = value; TriggerPropertyChanged("ActionType", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Holds special data, mainly used for network macros.
		/// </remarks>
		public virtual string ParameterData 
		{
			get { return __ParameterData; }
			// ParameterData through ParameterData4 are independent strings. Each one defaults to
			// null and compares by content.
			set { if (__ParameterData != value) { __ParameterData = value; TriggerPropertyChanged("ParameterData", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// event ID trigger 1
		/// </remarks>
		public virtual int EventTrigger1 
		{
			get { return __EventTrigger1; }
			// The four EventTrigger values are independent. A trigger left at the default reads 0.
			set { if (__EventTrigger1 != value) { __EventTrigger1 = value; TriggerPropertyChanged("EventTrigger1", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// event ID trigger 2
		/// </remarks>
		public virtual int EventTrigger2 
		{
			get { return __EventTrigger2; }
			set { if (__EventTrigger2 != value) { __EventTrigger2 = value; TriggerPropertyChanged("EventTrigger2", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// event ID trigger 3
		/// </remarks>
		public virtual int EventTrigger3 
		{
			get { return __EventTrigger3; }
			set { if (__EventTrigger3 != value) { __EventTrigger3 = value; TriggerPropertyChanged("EventTrigger3", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// event ID trigger 4
		/// </remarks>
		public virtual int EventTrigger4 
		{
			get { return __EventTrigger4; }
			set { if (__EventTrigger4 != value) { __EventTrigger4 = value; TriggerPropertyChanged("EventTrigger4", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Action Parameter 1
		/// </remarks>
		public virtual int ActionParam1 
		{
			get { return __ActionParam1; }
			// The four ActionParam values are stored as plain ints with no interpretation here.
			// Their meaning depends on ActionType.
			set { if (__ActionParam1 != value) { __ActionParam1 = value; TriggerPropertyChanged("ActionParam1", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Action Parameter 2
		/// </remarks>
		public virtual int ActionParam2 
		{
			get { return __ActionParam2; }
			set { if (__ActionParam2 != value) { __ActionParam2 = value; TriggerPropertyChanged("ActionParam2", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Action Parameter 3
		/// </remarks>
		public virtual int ActionParam3 
		{
			get { return __ActionParam3; }
			set { if (__ActionParam3 != value) { __ActionParam3 = value; TriggerPropertyChanged("ActionParam3", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Action Parameter 4
		/// </remarks>
		public virtual int ActionParam4 
		{
			get { return __ActionParam4; }
			set { if (__ActionParam4 != value) { __ActionParam4 = value; TriggerPropertyChanged("ActionParam4", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// description of the macro
		/// </remarks>
		public virtual string Description 
		{
			get { return __Description; }
			set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Object type parameter of macro.
		/// </remarks>
		public virtual int ObjectParameter 
		{
			get { return __ObjectParameter; }
			// This is stored as given, default 0.
			set { if (__ObjectParameter != value) { __ObjectParameter = value; TriggerPropertyChanged("ObjectParameter", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Additional data
		/// </remarks>
		public virtual string ParameterData2 
		{
			get { return __ParameterData2; }
			set { if (__ParameterData2 != value) { __ParameterData2 = value; TriggerPropertyChanged("ParameterData2", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Additional data
		/// </remarks>
		public virtual string ParameterData3 
		{
			get { return __ParameterData3; }
			set { if (__ParameterData3 != value) { __ParameterData3 = value; TriggerPropertyChanged("ParameterData3", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Additional data.
		/// </remarks>
		public virtual string ParameterData4 
		{
			get { return __ParameterData4; }
			set { if (__ParameterData4 != value) { __ParameterData4 = value; TriggerPropertyChanged("ParameterData4", true, true); } }
		}
	}
	#endregion DNAHostBasedMacro
	#region DNADaylightSaving
	//*****************************************************//
	// DNADAYLIGHTSAVING                                   //
	//*****************************************************//
	/// <summary>
	/// This structure's elements and syntax are used by the dnaGetDaylightSaving() and dnaSetDaylightSaving() operators.
	/// A daylight saving is a period of time for which the time in a site is set one hour earlier or later than 
	/// the regular time according to the local chronology, so that daylight lasts longer during waking hours.
	/// </summary>
	/// <!-- python 2
	/// 
	/// Missing mapping for FlexVersion
	/// 
	/// <DNADaylightSaving>
	///     <ID type="int">[value1]</ID>
	///     <Site type="int">[value2]</Site>
	///     <Controller type="int">[value3]</Controller>
	///     <StartDate type="dateTime.iso8601">[value4]</StartDate>
	///     <EndDate type="dateTime.iso8601">[value5]</EndDate>
	/// </DNADaylightSaving>
	/// python 2 -->
	[Serializable]
	[ObfuscationAttribute(Exclude = true)]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	public class DNADaylightSaving : BaseDnaStruct
	{
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		private int		__ID;
		private int		__Site;
		private int		__Controller;
		/// <summary>
		/// An unset or unmapped date stays DateTime.MinValue. Nothing here distinguishes that from
		/// a real value.
		/// </summary>
		private DateTime		__StartDate;
		private DateTime		__EndDate;
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// daylight saving ID
		/// </remarks>
		public virtual int ID 
		{
			get { return __ID; }
			set { if (__ID != value) { __ID = value; TriggerPropertyChanged("ID", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Site ID
		/// </remarks>
		public virtual int Site 
		{
			get { return __Site; }
			set { if (__Site != value) { __Site = value; TriggerPropertyChanged("Site", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Controller ID
		/// </remarks>
		public virtual int Controller 
		{
			get { return __Controller; }
			set { if (__Controller != value) { __Controller = value; TriggerPropertyChanged("Controller", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Starting date and time,
		/// the time is inaccurate (in hours)
		/// </remarks>
		public virtual DateTime StartDate 
		{
			get { return __StartDate; }
			// DateTime != compares ticks only and ignores Kind. Assigning the same instant with a
			// different Kind (Local versus Utc) raises nothing and keeps the previous Kind.
			set { if (__StartDate != value) { __StartDate = value; TriggerPropertyChanged("StartDate", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Ending date and time
		/// the time is inaccurate (in hours)
		/// </remarks>
		public virtual DateTime EndDate 
		{
			get { return __EndDate; }
			// Nothing here relates EndDate to StartDate. Any order of the two dates is stored and
			// notified as given.
			set { if (__EndDate != value) { __EndDate = value; TriggerPropertyChanged("EndDate", true, true); } }
		}
	}
	#endregion DNADaylightSaving
	#region DNASecuredArea
	//*****************************************************//
	// DNASECUREDAREA                                      //
	//*****************************************************//
	/// <summary>
	/// DNASecuredArea This structure's elements and syntax are used by the dnaGetSecuredArea(), dnaSetSecuredArea() and
	/// dnaAddSecuredArea() operators. It contains information about the active state of a secured area.
	/// Secured areas are a feature that allows administrators to define the alarm actions that will be associated
	/// with a secured area, and allows security staff to control its behavior.
	/// A secured area's working state is changed using the Arm, Disarm, and Go to alarm state menu on a Keypad/LCD Monitor.
	/// </summary>
	/// <!-- python 2
	/// 
	/// Missing mapping for FlexVersion
	/// 
	/// <DNASecuredArea>
	///     <ID type="int">[value1]</ID>
	///     <SecuredAreaID type="int">[value2]</SecuredAreaID>
	///     <InAlarmText type="string">[value3]</InAlarmText>
	///     <InAlarmSound type="int">[value4]</InAlarmSound>
	///     <TestFailText type="string">[value5]</TestFailText>
	///     <TestFailSound type="int">[value6]</TestFailSound>
	///     <ArmedText type="string">[value7]</ArmedText>
	///     <ArmedSound type="int">[value8]</ArmedSound>
	///     <DisarmedText type="string">[value9]</DisarmedText>
	///     <DisarmedSound type="int">[value10]</DisarmedSound>
	///     <LastCardReadWindow type="int">[value11]</LastCardReadWindow>
	///     <TriggerCode type="int">[value12]</TriggerCode>
	///     <ActivateSchedule type="int">[value13]</ActivateSchedule>
	///     <ArmedTimeSchedule type="int">[value14]</ArmedTimeSchedule>
	///     <DisarmedTimeSchedule type="int">[value15]</DisarmedTimeSchedule>
	///     <ArmedKeypadMode type="int">[value16]</ArmedKeypadMode>
	///     <DisarmedKeypadMode type="int">[value17]</DisarmedKeypadMode>
	///     <ArmedACMMode type="int">[value18]</ArmedACMMode>
	///     <DisarmedACMMode type="int">[value19]</DisarmedACMMode>
	///     <UserCommandID type="int">[value20]</UserCommandID>
	///     <Spare1 type="int">[value21]</Spare1>
	///     <Spare2 type="int">[value22]</Spare2>
	///     <Spare3 type="int">[value23]</Spare3>
	///     <Spare4 type="int">[value24]</Spare4>
	/// </DNASecuredArea>
	/// python 2 -->
	[Serializable]
	[ObfuscationAttribute(Exclude = true)]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	public class DNASecuredArea : BaseDnaStruct
	{
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		private int		__ID;
		private int		__SecuredAreaID;
		private string		__InAlarmText;
		private int		__InAlarmSound;
		private string		__TestFailText;
		private int		__TestFailSound;
		private string		__ArmedText;
		private int		__ArmedSound;
		private string		__DisarmedText;
		private int		__DisarmedSound;
		private int		__LastCardReadWindow;
		private int		__TriggerCode;
		private int		__ActivateSchedule;
		private int		__ArmedTimeSchedule;
		private int		__DisarmedTimeSchedule;
		private int		__ArmedKeypadMode;
		private int		__DisarmedKeypadMode;
		private int		__ArmedACMMode;
		private int		__DisarmedACMMode;
		private int		__UserCommandID;
		private int		__Spare1;
		private int		__Spare2;
		private int		__Spare3;
		private int		__Spare4;
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// Secured Area (automation object) ID
		/// </remarks>
		public virtual int ID 
		{
			get { return __ID; }
			set { if (__ID != value) { __ID = value; TriggerPropertyChanged("ID", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The Secured Area ID.
		/// </remarks>
		public virtual int SecuredAreaID 
		{
			get { return __SecuredAreaID; }
			// ID and SecuredAreaID are separate fields. Neither setter updates the other.
			set { if (__SecuredAreaID != value) { __SecuredAreaID = value; TriggerPropertyChanged("SecuredAreaID", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The text to display when the secured area goes into alarm.
		/// </remarks>
		public virtual string InAlarmText 
		{
			get { return __InAlarmText; }
			// The text properties start null and compare by content. Null and "" count as
			// different.
			set { if (__InAlarmText != value) { __InAlarmText = value; TriggerPropertyChanged("InAlarmText", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The sound ID to play when the secured area goes into alarm.
		/// </remarks>
		public virtual int InAlarmSound 
		{
			get { return __InAlarmSound; }
			// The sound properties are plain ints, default 0. They are not checked against any
			// sound list here.
			set { if (__InAlarmSound != value) { __InAlarmSound = value; TriggerPropertyChanged("InAlarmSound", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The text to display when a test fails.
		/// </remarks>
		public virtual string TestFailText 
		{
			get { return __TestFailText; }
			set { if (__TestFailText != value) { __TestFailText = value; TriggerPropertyChanged("TestFailText", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The sound ID to play when a test fails.
		/// </remarks>
		public virtual int TestFailSound 
		{
			get { return __TestFailSound; }
			set { if (__TestFailSound != value) { __TestFailSound = value; TriggerPropertyChanged("TestFailSound", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The text to display when the secured area goes into the ARMED state.
		/// </remarks>
		public virtual string ArmedText 
		{
			get { return __ArmedText; }
			set { if (__ArmedText != value) { __ArmedText = value; TriggerPropertyChanged("ArmedText", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The sound ID to play when the secured area goes into the ARMED state.
		/// </remarks>
		public virtual int ArmedSound 
		{
			get { return __ArmedSound; }
			set { if (__ArmedSound != value) { __ArmedSound = value; TriggerPropertyChanged("ArmedSound", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The text to display when the secured area goes into the DISARMED state.
		/// </remarks>
		public virtual string DisarmedText 
		{
			get { return __DisarmedText; }
			set { if (__DisarmedText != value) { __DisarmedText = value; TriggerPropertyChanged("DisarmedText", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The sound ID to play when the secured area goes into the DISARMED state.
		/// </remarks>
		public virtual int DisarmedSound 
		{
			get { return __DisarmedSound; }
			set { if (__DisarmedSound != value) { __DisarmedSound = value; TriggerPropertyChanged("DisarmedSound", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Not available<br/>
		/// <b>Write</b>: Not available
		/// </description>
		/// <remarks>
		/// This time window is not implemented at this time.
		/// </remarks>
		public virtual int LastCardReadWindow 
		{
			get { return __LastCardReadWindow; }
			// This stores and notifies like every other member, although the description lists
			// neither read nor write as available.
			set { if (__LastCardReadWindow != value) { __LastCardReadWindow = value; TriggerPropertyChanged("LastCardReadWindow", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The event ID to use to trigger the secured area.
		/// </remarks>
		public virtual int TriggerCode 
		{
			get { return __TriggerCode; }
			// This is an event ID stored as given, default 0.
			set { if (__TriggerCode != value) { __TriggerCode = value; TriggerPropertyChanged("TriggerCode", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The time schedule ID used to control when the secured area can be put into alarm.
		/// </remarks>
		public virtual int ActivateSchedule 
		{
			get { return __ActivateSchedule; }
			// This is stored as given, default 0.
			set { if (__ActivateSchedule != value) { __ActivateSchedule = value; TriggerPropertyChanged("ActivateSchedule", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// If set to non-zero, immediately after the secured area goes into the ARMED state,
		/// the area will switch to the specified time schedule.
		/// </remarks>
		public virtual int ArmedTimeSchedule 
		{
			get { return __ArmedTimeSchedule; }
			// 0 means no switch after arming. A fresh instance holds 0 here and in
			// DisarmedTimeSchedule, so neither transition switches schedules until these are set.
			set { if (__ArmedTimeSchedule != value) { __ArmedTimeSchedule = value; TriggerPropertyChanged("ArmedTimeSchedule", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// If set to non-zero, immediately after the secured area goes into the DISARMED state,
		/// the area will switch to the specified time schedule.
		/// </remarks>
		public virtual int DisarmedTimeSchedule 
		{
			get { return __DisarmedTimeSchedule; }
			set { if (__DisarmedTimeSchedule != value) { __DisarmedTimeSchedule = value; TriggerPropertyChanged("DisarmedTimeSchedule", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// If set to non-zero, immediately after the secured area goes into the ARMED state,
		/// the keypad (archive reader) will switch to the specified secured area keypad mode (not the keypad display mode).
		/// </remarks>
		public virtual int ArmedKeypadMode 
		{
			get { return __ArmedKeypadMode; }
			// 0 means no keypad mode change. This is also the default, so an unset value changes
			// nothing.
			set { if (__ArmedKeypadMode != value) { __ArmedKeypadMode = value; TriggerPropertyChanged("ArmedKeypadMode", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// If set to non-zero, immediately after the secured area goes into the DISARMED state,
		/// the keypad (archive reader) will switch to the specified secured area keypad mode (not the keypad display mode).
		/// </remarks>
		public virtual int DisarmedKeypadMode 
		{
			get { return __DisarmedKeypadMode; }
			set { if (__DisarmedKeypadMode != value) { __DisarmedKeypadMode = value; TriggerPropertyChanged("DisarmedKeypadMode", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// If set to non-zero, when the secured area goes into alarm it will switch
		/// to the specified ACM mode.
		/// </remarks>
		public virtual int ArmedACMMode 
		{
			get { return __ArmedACMMode; }
			// 0 means no ACM mode switch. This is also the default.
			set { if (__ArmedACMMode != value) { __ArmedACMMode = value; TriggerPropertyChanged("ArmedACMMode", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// If set to non-zero, when the secured area goes into the DISARMED state,
		/// it will switch to the specified ACM mode.
		/// </remarks>
		public virtual int DisarmedACMMode 
		{
			get { return __DisarmedACMMode; }
			set { if (__DisarmedACMMode != value) { __DisarmedACMMode = value; TriggerPropertyChanged("DisarmedACMMode", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.27+<br/>
		/// <b>Write</b>: Available Version 1.27+
		/// </description>
		/// <remarks>
		/// The event ID to use to control the secured area.
		/// for User Event and User Device 1-6 On Event.
		/// 
		/// Parameter 1 is one of the following values: 0=Disarm, 1=Think About It, 2=Arm, 3=Go to Alarm.
		/// 
		/// Note: If a Time Schedule ID is specified, for Times Schedule events parameter 1 can be one of the following values:
		/// 0=Turn Off, 1=Turn On, 2=Go to Default, 3=Advance, 4=Go to Alarm, 5=Pulse, 6=Lock, 7=Allow.
		/// </remarks>
		public virtual int UserCommandID 
		{
			get { return __UserCommandID; }
			// Any int is stored here. The parameter values listed in the remarks are not checked
			// in this setter.
			set { if (__UserCommandID != value) { __UserCommandID = value; TriggerPropertyChanged("UserCommandID", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Not available<br/>
		/// <b>Write</b>: Not available
		/// </description>
		/// <remarks>
		/// Not used.
		/// </remarks>
		public virtual int Spare1 
		{
			get { return __Spare1; }
			// The Spare members are still stored, notified and serialized like any other property,
			// even though the remarks call them unused.
			set { if (__Spare1 != value) { __Spare1 = value; TriggerPropertyChanged("Spare1", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Not available<br/>
		/// <b>Write</b>: Not available
		/// </description>
		/// <remarks>
		/// Not used.
		/// </remarks>
		public virtual int Spare2 
		{
			get { return __Spare2; }
			set { if (__Spare2 != value) { __Spare2 = value; TriggerPropertyChanged("Spare2", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Not available<br/>
		/// <b>Write</b>: Not available
		/// </description>
		/// <remarks>
		/// Not used.
		/// </remarks>
		public virtual int Spare3 
		{
			get { return __Spare3; }
			set { if (__Spare3 != value) { __Spare3 = value; TriggerPropertyChanged("Spare3", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Not available<br/>
		/// <b>Write</b>: Not available
		/// </description>
		/// <remarks>
		/// Not used.
		/// </remarks>
		public virtual int Spare4 
		{
			get { return __Spare4; }
			set { if (__Spare4 != value) { __Spare4 = value; TriggerPropertyChanged("Spare4", true, true); } }
		}
	}
	#endregion DNASecuredArea
	#region DNASiteDriver
	//*****************************************************//
	// DNASITEDRIVER                                       //
	//*****************************************************//
	/// <!-- python 2
	/// 
	/// Missing mapping for FlexVersion
	/// 
	/// <DNASiteDriver>
	///     <Controllers type="int">[value1]</Controllers>
	///     <Description type="string">[value2]</Description>
	///     <Disabled type="int">[value3]</Disabled>
	///     <HostMacro type="int">[value4]</HostMacro>
	///     <LocalPort type="int">[value5]</LocalPort>
	///     <Location type="string">[value6]</Location>
	///     <Name type="string">[value7]</Name>
	///     <PackedAddress type="int">[value8]</PackedAddress>
	///     <Site type="int">[value9]</Site>
	///     <SubControllers type="int">[value10]</SubControllers>
	/// </DNASiteDriver>
	/// python 2 -->
	[Serializable]
	[ObfuscationAttribute(Exclude = true)]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	public class DNASiteDriver : DNAHardware
	{
		/// <summary>
		/// This class derives from DNAHardware rather than directly from BaseDnaStruct. All members
		/// listed in the struct layout are declared here with the same change-guarded setter
		/// pattern.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		private int		__Controllers;
		private string		__Description;
		private bool		__Disabled;
		private int		__HostMacro;
		private int		__LocalPort;
		private string		__Location;
		private string		__Name;
		private int		__PackedAddress;
		private int		__Site;
		private int		__SubControllers;
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// The total number of Controllers connected to the driver.
		/// </remarks>
		public virtual int Controllers 
		{
			get { return __Controllers; }
			// Controllers is a plain int with no bounds check. Negative values are stored as
			// given.
			set { if (__Controllers != value) { __Controllers = value; TriggerPropertyChanged("Controllers", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+<br/>
		/// <b>Writable locks</b>: <br/>
		/// <br/>
		/// <b>Maximum length</b>: 15<br/>
		/// </description>
		public virtual string Description 
		{
			get { return __Description; }
			// The 15-character maximum is not checked here. Longer text is stored unchanged.
			set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// FALSE if the driver is disabled.
		/// (true or false)
		/// </remarks>
		public virtual bool Disabled 
		{
			// This field is a bool, so an unset or unmapped member reads false.
			get { return __Disabled; }
			set { if (__Disabled != value) { __Disabled = value; TriggerPropertyChanged("Disabled", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.20+<br/>
		/// <b>Write</b>: Available Version 1.22+
		/// </description>
		/// <remarks>
		/// Event ID of the Host Based macro to run when the host disconnects from the driver (pass zero to clear your existing Host Macro)
		/// </remarks>
		public virtual int HostMacro 
		{
			get { return __HostMacro; }
			// Writing 0 clears the host macro per the remark. A fresh instance already holds 0, so
			// sending it without setting this member carries the clear value.
			set { if (__HostMacro != value) { __HostMacro = value; TriggerPropertyChanged("HostMacro", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		public virtual int LocalPort 
		{
			get { return __LocalPort; }
			set { if (__LocalPort != value) { __LocalPort = value; TriggerPropertyChanged("LocalPort", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+<br/>
		/// <b>Writable locks</b>: <br/>
		/// <br/>
		/// <b>Maximum length</b>: 15<br/>
		/// </description>
		/// <remarks>
		/// The location of the driver.
		/// </remarks>
		public virtual string Location 
		{
			get { return __Location; }
			// The 15-character maximum is not checked here. Longer text is stored unchanged.
			set { if (__Location != value) { __Location = value; TriggerPropertyChanged("Location", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+<br/>
		/// <b>Writable locks</b>: <br/>
		/// <br/>
		/// <b>Maximum length</b>: 15<br/>
		/// </description>
		/// <remarks>
		/// Driver name.
		/// </remarks>
		public virtual string Name 
		{
			get { return __Name; }
			// The 15-character maximum is not checked here. Longer text is stored unchanged.
			set { if (__Name != value) { __Name = value; TriggerPropertyChanged("Name", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// Packed Node ID Number, Value is Packed Node Number Zone in the high-order
		///  byte and the low-order word is the Node Number (including site 
		/// and driver) of the node.
		/// </remarks>
		public virtual int PackedAddress 
		{
			// Same packing as the remark describes. For example, 0x05000102 gives zone 5 and node
			// 0x0102 = 258. Bits 16 to 23 are not covered by the remark.
			get { return __PackedAddress; }
			set { if (__PackedAddress != value) { __PackedAddress = value; TriggerPropertyChanged("PackedAddress", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.0+<br/>
		/// <b>Write</b>: Available Version 1.0+
		/// </description>
		/// <remarks>
		/// Index number of parent site.
		/// </remarks>
		public virtual int Site 
		{
			get { return __Site; }
			set { if (__Site != value) { __Site = value; TriggerPropertyChanged("Site", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.22+<br/>
		/// <b>Write</b>: Available Version 1.22+
		/// </description>
		/// <remarks>
		/// Number of controller prilario can use to communicate to a panel
		/// </remarks>
		public virtual int SubControllers 
		{
			get { return __SubControllers; }
			// This is stored as given, default 0.
			set { if (__SubControllers != value) { __SubControllers = value; TriggerPropertyChanged("SubControllers", true, true); } }
		}
	}
	#endregion DNASiteDriver
	#region DNADoorExtFlags
	//*****************************************************//
	// DNADOOREXTFLAGS                                     //
	//*****************************************************//
	/// <summary>
	/// Structure that holds the door extended flag values.
	/// </summary>
	/// <!-- python 2
	/// 
	/// Missing mapping for FlexVersion
	/// 
	/// <DNADoorExtFlags>
	///     <EnforceCardBeforePin type="boolean">[value1]</EnforceCardBeforePin>
	///     <FilterForced type="boolean">[value2]</FilterForced>
	///     <NoACMProcessing type="boolean">[value3]</NoACMProcessing>
	///     <NoResetHeldTimer type="boolean">[value4]</NoResetHeldTimer>
	///     <ShuntEqualsStrike type="boolean">[value5]</ShuntEqualsStrike>
	/// </DNADoorExtFlags>
	/// python 2 -->
	[Serializable]
	[ObfuscationAttribute(Exclude = true)]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	public class DNADoorExtFlags : ComplexType
	{
		/// <summary>
		/// This derives from ComplexType, not BaseDnaStruct, but uses the same
		/// TriggerPropertyChanged call with the same arguments. All five flags start false, so a
		/// reply that omits any of them reads as that flag being off.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		private bool		__EnforceCardBeforePin;
		private bool		__FilterForced;
		private bool		__NoACMProcessing;
		private bool		__NoResetHeldTimer;
		private bool		__ShuntEqualsStrike;
		
		/// <description>
		/// <b>Read</b>: Available Version 1.29+<br/>
		/// <b>Write</b>: Available Version 1.29+
		/// </description>
		/// <remarks>
		/// Specifies whether enforcing card before pin.
		/// NOTE: this flag is still considered a BETA feature and requires special firmware from dnaHID.
		/// </remarks>
		public virtual bool EnforceCardBeforePin 
		{
			get { return __EnforceCardBeforePin; }
			// A bool compares by value, so re-assigning the current flag raises nothing.
			set { if (__EnforceCardBeforePin != value) { __EnforceCardBeforePin = value; TriggerPropertyChanged("EnforceCardBeforePin", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.29+<br/>
		/// <b>Write</b>: Available Version 1.29+
		/// </description>
		/// <remarks>
		/// Specifies whether Forced or Forced held will be ignored when door control is assigned to a floor group.
		/// NOTE: this flag is still considered a BETA feature and requires special firmware from dnaHID.
		/// </remarks>
		public virtual bool FilterForced 
		{
			get { return __FilterForced; }
			set { if (__FilterForced != value) { __FilterForced = value; TriggerPropertyChanged("FilterForced", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.29+<br/>
		/// <b>Write</b>: Available Version 1.29+
		/// </description>
		/// <remarks>
		/// Specifies whether to stop ACM door processing.
		/// NOTE: this flag is still considered a BETA feature and requires special firmware from dnaHID.
		/// </remarks>
		public virtual bool NoACMProcessing 
		{
			get { return __NoACMProcessing; }
			set { if (__NoACMProcessing != value) { __NoACMProcessing = value; TriggerPropertyChanged("NoACMProcessing", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.29+<br/>
		/// <b>Write</b>: Available Version 1.29+
		/// </description>
		/// <remarks>
		/// Specifies whether resets Held timer with a valid card read.
		/// NOTE: this flag is still considered a BETA feature and requires special firmware from dnaHID.
		/// </remarks>
		public virtual bool NoResetHeldTimer 
		{
			get { return __NoResetHeldTimer; }
			set { if (__NoResetHeldTimer != value) { __NoResetHeldTimer = value; TriggerPropertyChanged("NoResetHeldTimer", true, true); } }
		}
		
		/// <description>
		/// <b>Read</b>: Available Version 1.29+<br/>
		/// <b>Write</b>: Available Version 1.29+
		/// </description>
		/// <remarks>
		/// Specifies if the time of a shunt signal is equal to the length of a
		/// strike.
		/// NOTE: this flag is still considered a BETA feature and requires special firmware from dnaHID.
		/// </remarks>
		public virtual bool ShuntEqualsStrike 
		{
			get { return __ShuntEqualsStrike; }
			// This is stored as given, like the other flags. The description marks it as a BETA
			// feature.
			set { if (__ShuntEqualsStrike != value) { __ShuntEqualsStrike = value; TriggerPropertyChanged("ShuntEqualsStrike", true, true); } }
		}
	}
	#endregion DNADoorExtFlags
	#endregion Structures
}
