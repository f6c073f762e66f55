using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using CookComputing.XmlRpc;
namespace PrilaRio.dnaFusion.Flex.V1 
{
	/// <summary>
	/// Members missing from an incoming XML-RPC struct are ignored rather than faulting. Any
	/// property the server omits keeps its field default.
	/// </summary>
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Serializable]
	[Obfuscation(Exclude=true)]
	public class DNAHoliday : BaseDnaStruct
	{
		/// <summary>
		/// A const is bound through the declared type at compile time. Code holding a BaseDnaStruct
		/// reference reads the base constant, not this one.
		/// </summary>
		[NonSerialized]
		public new const string FlexVersion = "1.27";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		/// <summary>
		/// An internal unique ID number for this holiday or special date.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (-); delete (-); secure (-)
		/// </summary>
		public virtual int HolidayID { get { return __HolidayID; }
			set
			{
				if (__HolidayID != value)
				{
					__HolidayID = value;
					TriggerPropertyChanged("HolidayID", true, true);
				}
			}
		}
		/// <summary>
		/// The specific date this holiday or special date will occur.
		/// 
		/// 
		/// Type: dateTime
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual DateTime HolidayDate { get { return __HolidayDate; }
			set
			{
				// DateTime comparison looks only at ticks. A new value with equal ticks but a
				// different Kind counts as unchanged and raises no notification.
				if (__HolidayDate != value)
				{
					__HolidayDate = value;
					TriggerPropertyChanged("HolidayDate", true, true);
				}
			}
		}
		/// <summary>
		/// A human-readable description of the holiday or special date.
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
		/// How many days this holiday lasts. Use 1 for one-day events.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int Duration { get { return __Duration; }
			set
			{
				// Any int is stored, including zero or negative values. The "1 for one-day events"
				// rule is not checked here.
				if (__Duration != value)
				{
					__Duration = value;
					TriggerPropertyChanged("Duration", true, true);
				}
			}
		}
		/// <summary>
		/// Whether this holiday is enabled for this dnaFusion system.
		/// 
		/// 
		/// Type: boolean
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual bool Enabled { get { return __Enabled; }
			set
			{
				if (__Enabled != value)
				{
					__Enabled = value;
					TriggerPropertyChanged("Enabled", true, true);
				}
			}
		}
		/// <summary>
		/// How often this holiday is repeated. Use 0 for this year only, 1 for every year, etc.
		/// 
		///	<para>Remarks:</para>
		///	<list type="bullet">
		///		<item>dnaFusion&#174;'s scheduler will apply this holiday or special date every year x after the beginning of the record. For example, if you selected <b>1/1/2013 12:00:00 AM</b> to be the first New Year's day, you'd enter 1 for this field to indicate that every year after 2013, New Year's day will get the special schedule as well. <b>0</b> means the holiday will only happen this year.</item>
		///	</list>
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int Recurrance { get { return __Recurrance; }
			// The property name is the XML-RPC member name. Renaming it changes the wire field,
			// and because missing members are ignored, the value would quietly stay at 0.
			set
			{
				if (__Recurrance != value)
				{
					__Recurrance = value;
					TriggerPropertyChanged("Recurrance", true, true);
				}
			}
		}
		#region Property Storage
		/// <summary>
		/// These are the values left when a member is absent from a reply: 0, DateTime.MinValue,
		/// null and false.
		/// </summary>
		private int __HolidayID;
		private DateTime __HolidayDate;
		private string __Description;
		private int __Duration;
		private bool __Enabled;
		private int __Recurrance;
		#endregion
	}
}
