/*
 * Holds the connection settings for one device in sequential layout so the struct can be passed to
 * native code, and formats them as text according to the transport type.
 */
using System.Runtime.InteropServices;

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{
    [ StructLayout( LayoutKind.Sequential ) ]
	public struct Communication_Options_Struct
	{
		public Communication_Type_Enum communicationType;
		public int serialPort;
		public int deviceID;
		public int baudRate;

		public string ipAddress;

		public override string ToString( )
		{
			if(this.communicationType == Communication_Type_Enum.Ethernet)
			{
				return string.Format( "IP: {0}", this.ipAddress );
			}
			else
			{
				if ( this.communicationType == Communication_Type_Enum.Serial )
				{
					return string.Format( "Device: {0} Serial: {1} Baud: {2}", this.deviceID, this.serialPort, this.baudRate );
				}
			}
			// Any communication type other than Ethernet or Serial falls back to the default
			// ValueType text, which is the struct's type name.
			return base.ToString( );
		}
	}
}
