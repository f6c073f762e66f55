/*
 * Holds one card format record as a plain data object that XML-RPC calls carry between client and
 * server. Every public property wraps a private field. Its setter writes only when the new value
 * differs, then calls TriggerPropertyChanged with the property's name, so listeners hear only real
 * changes. When an incoming XML-RPC struct lacks a member, that member is ignored and the property
 * keeps its default, zero or null.
 */
using System.Reflection;
using System;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// The XML-RPC mapping works from the public properties, whose names become the struct member
	/// names. Renaming a property therefore changes what is sent and what is accepted.
	/// </summary>
	[Serializable]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Obfuscation(Exclude = true)]
	public class DNACardFormat : BaseDnaStruct
	{
		public DNACardFormat() : base()
		{
		}

		/// <summary>
		/// Because this is a const, its value is compiled into every assembly that reads it.
		/// Changing it here reaches those callers only after they are rebuilt.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		/// <summary>
		/// Code inside the class that writes these backing fields directly raises no change
		/// notification. No int field has an enforced range: zero, negative values and int.MaxValue
		/// are all stored as given.
		/// </summary>
		private int __BitsOrMinDigits;
		private int __CardFormatID;
		private string __CardMask;
		private int __CHLength;
		private int __CHLocation;
		private string __Description;
		private int __FacilityCode;
		private int __FCLength;
		private int __FCLocation;
		private int __Flags;
		private int __FunctionID;
		private int __ICLength;
		private int __ICLocation;
		private int __Offset;
		private string __Parity1Mask;
		private string __Parity2Mask;
		private string __Parity3Mask;
		private int __PELengthOrMaxDigits;
		private int __PELocation;
		private int __POLength;
		private int __POLocation;
		private int __TableNumber;

/// <summary>
/// The inequality check keeps a same-value assignment silent: setting BitsOrMinDigits to 26 twice
/// raises one notification, not two. The name string passed must match the property exactly,
/// because the compiler does not check it.
/// </summary>
public virtual int BitsOrMinDigits { get { return __BitsOrMinDigits; } set { if (__BitsOrMinDigits != value) { __BitsOrMinDigits = value; TriggerPropertyChanged("BitsOrMinDigits"); } } }

public virtual int CardFormatID { get { return __CardFormatID; } set { if (__CardFormatID != value) { __CardFormatID = value; TriggerPropertyChanged("CardFormatID"); } } }

/// <summary>
/// For strings, != compares contents, so assigning an equal but separate string raises no
/// notification. A change from null to an empty string, or back, does count as a change.
/// </summary>
public virtual string CardMask { get { return __CardMask; } set { if (__CardMask != value) { __CardMask = value; TriggerPropertyChanged("CardMask"); } } }

/// <summary>
/// Each Length/Location pair is stored on its own. Nothing here checks that a location plus its
/// length fits within BitsOrMinDigits, or that two pairs do not overlap.
/// </summary>
public virtual int CHLength { get { return __CHLength; } set { if (__CHLength != value) { __CHLength = value; TriggerPropertyChanged("CHLength"); } } }

public virtual int CHLocation { get { return __CHLocation; } set { if (__CHLocation != value) { __CHLocation = value; TriggerPropertyChanged("CHLocation"); } } }

public virtual string Description { get { return __Description; } set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description"); } } }

public virtual int FacilityCode { get { return __FacilityCode; } set { if (__FacilityCode != value) { __FacilityCode = value; TriggerPropertyChanged("FacilityCode"); } } }

public virtual int FCLength { get { return __FCLength; } set { if (__FCLength != value) { __FCLength = value; TriggerPropertyChanged("FCLength"); } } }

public virtual int FCLocation { get { return __FCLocation; } set { if (__FCLocation != value) { __FCLocation = value; TriggerPropertyChanged("FCLocation"); } } }

public virtual int Flags { get { return __Flags; } set { if (__Flags != value) { __Flags = value; TriggerPropertyChanged("Flags"); } } }

public virtual int FunctionID { get { return __FunctionID; } set { if (__FunctionID != value) { __FunctionID = value; TriggerPropertyChanged("FunctionID"); } } }

public virtual int ICLength { get { return __ICLength; } set { if (__ICLength != value) { __ICLength = value; TriggerPropertyChanged("ICLength"); } } }

public virtual int ICLocation { get { return __ICLocation; } set { if (__ICLocation != value) { __ICLocation = value; TriggerPropertyChanged("ICLocation"); } } }

public virtual int Offset { get { return __Offset; } set { if (__Offset != value) { __Offset = value; TriggerPropertyChanged("Offset"); } } }

/// <summary>
/// The three parity masks are opaque strings to this class, and their format is not validated on
/// set.
/// </summary>
public virtual string Parity1Mask { get { return __Parity1Mask; } set { if (__Parity1Mask != value) { __Parity1Mask = value; TriggerPropertyChanged("Parity1Mask"); } } }

public virtual string Parity2Mask { get { return __Parity2Mask; } set { if (__Parity2Mask != value) { __Parity2Mask = value; TriggerPropertyChanged("Parity2Mask"); } } }

public virtual string Parity3Mask { get { return __Parity3Mask; } set { if (__Parity3Mask != value) { __Parity3Mask = value; TriggerPropertyChanged("Parity3Mask"); } } }

public virtual int PELengthOrMaxDigits { get { return __PELengthOrMaxDigits; } set { if (__PELengthOrMaxDigits != value) { __PELengthOrMaxDigits = value; TriggerPropertyChanged("PELengthOrMaxDigits"); } } }

public virtual int PELocation { get { return __PELocation; } set { if (__PELocation != value) { __PELocation = value; TriggerPropertyChanged("PELocation"); } } }

public virtual int POLength { get { return __POLength; } set { if (__POLength != value) { __POLength = value; TriggerPropertyChanged("POLength"); } } }

public virtual int POLocation { get { return __POLocation; } set { if (__POLocation != value) { __POLocation = value; TriggerPropertyChanged("POLocation"); } } }

public virtual int TableNumber { get { return __TableNumber; } set { if (__TableNumber != value) { __TableNumber = value; TriggerPropertyChanged("TableNumber"); } } }

}}
