using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using CookComputing.XmlRpc;
namespace PrilaRio.dnaFusion.Flex.V1 
{
	/// <summary>
	/// Missing XML-RPC members are ignored. A card format returned without some region fields
	/// leaves them at 0, and the parity masks at null.
	/// </summary>
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Serializable]
	[Obfuscation(Exclude=true)]
	public class DNACardFormat : BaseDnaStruct
	{
		/// <summary>
		/// This constant hides the base one only when the declared type is DNACardFormat.
		/// Base-typed references read the base value.
		/// </summary>
		[NonSerialized]
		public new const string FlexVersion = "1.27";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		/// <summary>
		/// The minimum number of digits expected from a participating pad if this is an anexation format (table 2). If it's a keypad format, the minimum number of digits before Enter is pressed.  If an input number has fewer digits than this number, this card format is not used.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int BitsOrMinDigits { get { return __BitsOrMinDigits; }
			// This property has two meanings. For card formats it is a bit count. For keypad
			// formats it is the minimum digit count before Enter, and shorter input is not matched
			// by this format.
			set
			{
				if (__BitsOrMinDigits != value)
				{
					__BitsOrMinDigits = value;
					TriggerPropertyChanged("BitsOrMinDigits", true, true);
				}
			}
		}
		/// <summary>
		/// The unique identifier for this card format.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R)(AltId); create (-); write (-); delete (-); secure (-)
		/// </summary>
		public virtual int CardFormatID { get { return __CardFormatID; }
			set
			{
				if (__CardFormatID != value)
				{
					__CardFormatID = value;
					TriggerPropertyChanged("CardFormatID", true, true);
				}
			}
		}
		/// <summary>
		/// RESERVED. dnaFusion&#174; will send all 3 parity bit masks to the controller firmware in case a bit mask is left out, consider that a "don't care" and let a different mask possibly match against a card number.
		/// 
		/// 
		/// Type: string
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual string CardMask { get { return __CardMask; }
			set
			{
				if (__CardMask != value)
				{
					__CardMask = value;
					TriggerPropertyChanged("CardMask", true, true);
				}
			}
		}
		/// <summary>
		/// The number of bits used for cardholder number (also known as the badge number or user number).
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int CHLength { get { return __CHLength; }
			// Each region is a start bit plus a length. For example, CHLocation 9 with CHLength 16
			// covers bits 9 through 24.
			set
			{
				if (__CHLength != value)
				{
					__CHLength = value;
					TriggerPropertyChanged("CHLength", true, true);
				}
			}
		}
		/// <summary>
		/// The starting bit of the Cardholder region.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int CHLocation { get { return __CHLocation; }
			set
			{
				if (__CHLocation != value)
				{
					__CHLocation = value;
					TriggerPropertyChanged("CHLocation", true, true);
				}
			}
		}
		/// <summary>
		/// A human-readable description of what this card format is used for.
		/// 
		/// 
		/// Type: string
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual string Description { get { return __Description; }
			set
			{
				if (__Description != value)
				{
					__Description = value;
					TriggerPropertyChanged("Description", true, true);
				}
			}
		}
		/// <summary>
		/// The facility code that must be present in the card for this format to be applied. To ignore the facility code, use -1 if the feature is supported; if not supported, zero.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int FacilityCode { get { return __FacilityCode; }
			// The "ignore" value is -1 where supported and 0 otherwise. Both are stored as given,
			// so the caller must pick the value the target accepts.
			set
			{
				if (__FacilityCode != value)
				{
					__FacilityCode = value;
					TriggerPropertyChanged("FacilityCode", true, true);
				}
			}
		}
		/// <summary>
		/// The number of bits used for the facility code. If FCLength is zero, no facility code checking will occur for this card format.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int FCLength { get { return __FCLength; }
			// With FCLength at 0 no facility check takes place, so FacilityCode and FCLocation
			// have no effect for that format.
			set
			{
				if (__FCLength != value)
				{
					__FCLength = value;
					TriggerPropertyChanged("FCLength", true, true);
				}
			}
		}
		/// <summary>
		/// The starting bit of the facility code region.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int FCLocation { get { return __FCLocation; }
			set
			{
				if (__FCLocation != value)
				{
					__FCLocation = value;
					TriggerPropertyChanged("FCLocation", true, true);
				}
			}
		}
		/// <summary>
		/// RESERVED. 0 default cardformats, 1 wiegand data card formats, 3 mag stripe.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int Flags { get { return __Flags; }
			set
			{
				if (__Flags != value)
				{
					__Flags = value;
					TriggerPropertyChanged("Flags", true, true);
				}
			}
		}
		/// <summary>
		/// The function this card format will serve, 0 = none, 1 = access, 2 = ADA, 3 = crypto, 4 = access.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (R); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int FunctionID { get { return __FunctionID; }
			set
			{
				if (__FunctionID != value)
				{
					__FunctionID = value;
					TriggerPropertyChanged("FunctionID", true, true);
				}
			}
		}
		/// <summary>
		/// Any number of bits as defined by your format.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int ICLength { get { return __ICLength; }
			set
			{
				if (__ICLength != value)
				{
					__ICLength = value;
					TriggerPropertyChanged("ICLength", true, true);
				}
			}
		}
		/// <summary>
		/// The starting bit location of the issue code region.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int ICLocation { get { return __ICLocation; }
			set
			{
				if (__ICLocation != value)
				{
					__ICLocation = value;
					TriggerPropertyChanged("ICLocation", true, true);
				}
			}
		}
		/// <summary>
		/// The maximum number of digits expected from a participating pad if this is an anexation format (table 2). If it's a keypad format, the maximum number of digits before Enter is pressed; if this number is reached, Enter will be automatically pressed for the user.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int Offset { get { return __Offset; }
			set
			{
				if (__Offset != value)
				{
					__Offset = value;
					TriggerPropertyChanged("Offset", true, true);
				}
			}
		}
		/// <summary>
		/// A bit-field representing the odd bits of the facility and cardholder numbers. A mask bit with 1 indicates a parity bit exists for that card format bit, 0 means no parity bit.
		/// 
		/// 
		/// Type: string
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual string Parity1Mask { get { return __Parity1Mask; }
			// Masks are strings compared as text. "0101" and "101" count as different values and
			// notify even if they describe the same bits.
			set
			{
				if (__Parity1Mask != value)
				{
					__Parity1Mask = value;
					TriggerPropertyChanged("Parity1Mask", true, true);
				}
			}
		}
		/// <summary>
		/// A bit-field representing the even bits of the facility and cardholder numbers. A mask bit with 1 indicates a parity bit exists for that card format bit, 0 means no parity bit.
		/// 
		/// 
		/// Type: string
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual string Parity2Mask { get { return __Parity2Mask; }
			set
			{
				if (__Parity2Mask != value)
				{
					__Parity2Mask = value;
					TriggerPropertyChanged("Parity2Mask", true, true);
				}
			}
		}
		/// <summary>
		/// A bit-field representing bits with no parity. A mask bit with 1 indicates a parity bit does NOT exist for that card format bit, 0 means a parity bit exists.
		/// 
		/// 
		/// Type: string
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual string Parity3Mask { get { return __Parity3Mask; }
			// The sense of this mask is the reverse of the other two: a 1 here marks a bit with no
			// parity.
			set
			{
				if (__Parity3Mask != value)
				{
					__Parity3Mask = value;
					TriggerPropertyChanged("Parity3Mask", true, true);
				}
			}
		}
		/// <summary>
		/// The length of the parity regions. Typically half the number of total parity bits used and subtracting 1 for the parity bits shared between the odd parity digit and the next digit's even parity bit.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int PELengthOrMaxDigits { get { return __PELengthOrMaxDigits; }
			// Like BitsOrMinDigits, this property has a second meaning: it is the maximum digit
			// count for keypad formats. The two together bound the accepted input length.
			set
			{
				if (__PELengthOrMaxDigits != value)
				{
					__PELengthOrMaxDigits = value;
					TriggerPropertyChanged("PELengthOrMaxDigits", true, true);
				}
			}
		}
		/// <summary>
		/// The starting bit location of the parity regions. Typically bit 1.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int PELocation { get { return __PELocation; }
			set
			{
				if (__PELocation != value)
				{
					__PELocation = value;
					TriggerPropertyChanged("PELocation", true, true);
				}
			}
		}
		/// <summary>
		/// The formula used for the parity regions: 0 = none, 1 = odd, 2 = even, 3 = odd + even, 4 = odd AND even regions, dnaFusion will use the parity mask bit-fields to determine how to split the regions.  Any leftover bits, whether specified or not, are considered non-parity bits.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int POLength { get { return __POLength; }
			// Despite its name, this holds a parity formula code from 0 to 4, not a length. Values
			// outside that list are stored without a check.
			set
			{
				if (__POLength != value)
				{
					__POLength = value;
					TriggerPropertyChanged("POLength", true, true);
				}
			}
		}
		/// <summary>
		/// The starting bit location of the entire parity region. If there are odd numbers of parity bits, the left-over will be in the center of the entire bit-field. Typically with evenly spaced parity bits, this will be bit 1.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int POLocation { get { return __POLocation; }
			set
			{
				if (__POLocation != value)
				{
					__POLocation = value;
					TriggerPropertyChanged("POLocation", true, true);
				}
			}
		}
		/// <summary>
		/// RESERVED
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int TableNumber { get { return __TableNumber; }
			set
			{
				if (__TableNumber != value)
				{
					__TableNumber = value;
					TriggerPropertyChanged("TableNumber", true, true);
				}
			}
		}
		#region Property Storage
		/// <summary>
		/// Until set, the string masks are null, which differs from an empty string in the setters'
		/// comparisons. Numeric fields default to 0.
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
		#endregion
	}
}
