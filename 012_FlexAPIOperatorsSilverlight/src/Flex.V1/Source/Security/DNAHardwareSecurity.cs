using System;
using System.Reflection;
using System.Windows;
using CookComputing.XmlRpc;
namespace PrilaRio.dnaFusion.Flex.V1 
{
	/// <summary>
	/// Missing XML-RPC members are ignored, so a reply without SecurityLevel leaves the enum at its
	/// zero value.
	/// </summary>
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Serializable]
	[Obfuscation(Exclude=true)]
	public class DNAHardwareSecurity : DNAHardware
	{
		[NonSerialized]
		public new const string FlexVersion = "1.27";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		/// <summary>
		/// The security level of the hardware connected to the controller. 
		/// 
		///	<para>Remarks:</para>
		///	<list type="bullet">
		///		<item>Unencrypted (0) No encryption either between the controller and the reader or the controller and dnaFusion<br/></item>
		///		<item>Bidirectional (1) Encryption between the controller and the reader, none between the controller and the dnaFusion software<br/></item>
		///		<item>SmartCardOnly (2) Bidirection with encryption only allowing Casi iCLASS HID Corporate 1000 (PIV) tags<br/></item>
		///		<item>Secure (3) Full encryption between the controller and the reader, tamper detection for the reader, and authentication between the controller and the dnaFusion software<br/></item>
		///		<item>Encrypted (4) Full encryption between the controller and the reader<br/></item>
		///		<item>Custom (5) The security system deployed in a custom installation</item>
		///	</list>
		/// 
		/// Type: other
		/// Rights: call (-); create (-); write (-); delete (-); secure (-)
		/// </summary>
		[XmlRpcEnumMapping(EnumMapping.String)]
		public virtual DNASecurityLevel SecurityLevel { get { return __SecurityLevel; }
			// The level is sent by member name, not by the numbers listed above. Renaming a
			// DNASecurityLevel member changes the wire value and what the server accepts back.
			set
			{
				if (__SecurityLevel != value)
				{
					__SecurityLevel = value;
					TriggerPropertyChanged("SecurityLevel", true, true);
				}
			}
		}
		#region Property Storage
		private DNASecurityLevel __SecurityLevel;
		#endregion
	}
}
