/*
 * Copies managed arrays into unmanaged global-heap blocks and back for native calls, round-trips
 * objects through BinaryFormatter, and turns hex text into bytes. The Serialize...ToIntPtr methods
 * allocate with AllocHGlobal and return IntPtr.Zero for a null or empty array, and the caller
 * releases the block with FreeIntPtr. The Deserialize methods read only as much as the
 * caller-sized array holds.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{
	public class MarshalHelper
	{
		public static IntPtr SerializeStructureArrayToIntPtr<T>( T[] arr )
		{
			IntPtr intPtr = IntPtr.Zero;

			if ( arr != null && arr.Length > 0 )
			{
				// Every element is taken to have the same size as the first: three 12-byte structs
				// get 36 bytes, placed at offsets 0, 12 and 24.
				int gspSize = Marshal.SizeOf( arr[ 0 ] );
				int gspCount = arr.Length;

				intPtr = Marshal.AllocHGlobal( gspSize * gspCount );
				int addr = 0;

				foreach ( var gspMem in arr )
				{
					// false because the newly allocated block holds no earlier structure whose
					// fields would need releasing.
					Marshal.StructureToPtr( gspMem, AddOffsetToAddress( intPtr, addr ), false );
					addr += gspSize;
				}
			}

			return intPtr;
		}

		public static void FreeIntPtr( IntPtr ptr )
		{
			Marshal.FreeHGlobal( ptr );
		}

		public static void DeserializeIntPtrInToStructureArray<T>( IntPtr ptr, T[] arr )
		{
			if ( arr != null && arr.Length > 0 )
			{
				int gspSize = Marshal.SizeOf( arr[ 0 ] );

				int addr = 0;

				for ( int i = 0 ; i < arr.Length ; ++i )
				{
					// Each existing element's runtime type selects the layout to read, so the
					// elements must be non-null before the call.
					arr[ i ] = (T)Marshal.PtrToStructure( AddOffsetToAddress( ptr, addr ), (arr[ i ]).GetType( ) );
					addr += gspSize;
				}
			}
		}

		public static IntPtr SerializeByteArrayToIntPtr( byte[] arr )
		{
			IntPtr intPtr = IntPtr.Zero;

			if ( arr != null && arr.Length > 0 )
			{
				intPtr = Marshal.AllocHGlobal( arr.Length );
				Marshal.Copy( arr, 0, intPtr, arr.Length );
			}

			return intPtr;
		}

		public static void DeserializeIntPtrToByteArray( IntPtr ptr, byte[] arr )
		{
			if ( arr != null && arr.Length > 0 )
			{
				Marshal.Copy( ptr, arr, 0, arr.Length );
			}
		}

		static IntPtr AddOffsetToAddress( IntPtr ptr, int offset )
		{
			if ( IntPtr.Size == 4 )
				return new IntPtr( ptr.ToInt32( ) + offset );  // 32 bits worths of memory
			return new IntPtr( ptr.ToInt64( ) + offset );  // 64 bits worths of memory
		}

		public static T DeserializeRawDataToObject<T>( byte[] rawdata )
		{
			MemoryStream memStream = new MemoryStream( );
			BinaryFormatter binForm = new BinaryFormatter( );
			memStream.Write( rawdata, 0, rawdata.Length );
			memStream.Seek( 0, SeekOrigin.Begin );
			T anything = (T)binForm.Deserialize( memStream );
			return anything;
		}

		public static byte[ ] SerializeObjectToRawData<T>( T anything )
		{
			BinaryFormatter bf = new BinaryFormatter( );
			MemoryStream ms = new MemoryStream( );
			bf.Serialize( ms, anything );

			byte[] rawdata = ms.ToArray( );

			return rawdata;
		}

		public static byte[] StringHexToByteArray( string hex )
		{
			int length = hex.Length;

			byte[] byteArr = new byte[length / 2];

			for ( int i = 0 ; i < length ; i += 2 )
			{
				// Two hex digits make one byte, so "0A1F" gives 0x0A then 0x1F.
				byteArr[ i / 2 ] = Convert.ToByte( hex.Substring( i, 2 ), 16 );
			}

			return byteArr;
		}
	}
}
