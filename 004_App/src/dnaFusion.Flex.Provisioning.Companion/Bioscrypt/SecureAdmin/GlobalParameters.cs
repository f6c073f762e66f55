using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{
	public class GlobalParams
	{
		public const string DllName = "VSeries.dll";

		#region Card Format
		// not used yet. for future work
		public const int MIFARE = 1 ;
		public const int IClass = 2 ;
		public const int DesFire = 3 ;
		public const int Prox = 4 ;
		public const int MIFARE_PLUS = 5 ;
		#endregion

		#region FPR Data Template Format
		public const int FPR_DATA_FORMAT_VUR = 0; // Veria format
		public const int FPR_DATA_FORMAT_TEM = 1; // TestMate TEM format
		public const int FPR_DATA_FORMAT_ANSI = 2; // ANSI = VUR = NIST = ISO format
		public const int FPR_DATA_FORMAT_TMS = 3; // TestMate TMS format
		public const int FPR_DATA_FORMAT_MTM = 4; // MorphoTrak MTM format
		public const int FPR_DATA_FORMAT_MUR = 5; // MorphoTrak MUR format
		public const int FPR_DATA_FORMAT_BUR = 6; // For BIO2BIO Verification only
		#endregion

		#region Error code
		/// <summary>
		/// These are static fields, not constants, so they can be reassigned at run time and cannot
		/// be used as case labels.
		/// </summary>
		public static int BII_ERR_NO_FINGER_DETECT = -16; //No Finger detected
		public static int BII_ERR_ACK_REC_NO_REQ = -105; // Hand shake does not match
		public static int BYT_LOW_ENROLL_QUALITY_OR_CONTENT = -1026; // Quality too low to enroll template
		#endregion
	}

	/// <summary>
	///  Version Information
	/// </summary>
	public struct BII_Version_Info
	{
		/// <summary>
		/// Each field is marshalled as a fixed 20-character inline buffer, so the native layout is
		/// six back-to-back 20-character blocks in this order.
		/// </summary>
		[ MarshalAs( UnmanagedType.ByValTStr, SizeConst = 20 ) ]
		public string mask;

		[ MarshalAs( UnmanagedType.ByValTStr, SizeConst = 20 ) ]
		public string majorVersion;

		[ MarshalAs( UnmanagedType.ByValTStr, SizeConst = 20 ) ]
		public string minorVersion;

		[ MarshalAs( UnmanagedType.ByValTStr, SizeConst = 20 ) ]
		public string kernelVesion;

		[ MarshalAs( UnmanagedType.ByValTStr, SizeConst = 20 ) ]
		public string fpgaVersion;

		[ MarshalAs( UnmanagedType.ByValTStr, SizeConst = 20 ) ]
		public string lcdVersion;

		public string GetFullVersion( )
		{
			// 60 is only the initial capacity, and only mask is appended. The other version fields
			// are read through their own getters.
			StringBuilder stringBuilder = new StringBuilder( 60 );
			stringBuilder.Append( this.mask );
			return stringBuilder.ToString( );
		}

		public string GetKernelVersion( )
		{
			return this.kernelVesion;
		}

		public string GetFPGAVersion( )
		{
			return this.fpgaVersion;
		}

		public string GetLCDVersion( )
		{
			return this.lcdVersion;
		}
	}

}
