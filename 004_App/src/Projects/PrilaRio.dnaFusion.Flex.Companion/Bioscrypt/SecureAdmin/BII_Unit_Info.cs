/*
 * Mirrors a native unit-info record of a Bioscrypt device for interop marshaling, with fixed-size
 * inline fields for the serial number and both MAC addresses. Its helpers read the record back: a
 * mode flag counts as enabled only when it equals 1, and the MAC getters format the raw bytes as
 * colon-separated hex.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{       
    public struct BII_Unit_Info
    {
        public BII_Unit_Type unitType;

        /// <summary>
        /// Marshaled as an inline 80-character buffer. Field order and sizes must match the native
        /// layout, because reordering fields shifts every later value.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string serialNumber;

        public BII_Version_Info versionInfo;
        public int extendedWiegandIdMode;
        public int veriSeriesPortProtocol;
        public uint unitTemplateFormat;
        public UserRecordOption userRecordOption;
        public int noOfTemplates;
        public int maxTemplates;
        public BII_Sensor_Param sensorParam;
        public int dhcpMode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] ethernetMacAddress;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] wlanMacAddress;

        // Represents if WiegandExtendedID mode is enabled or not.
        public bool IsWiegandExtendedIDModeEnabled()
        {
            // Only the value 1 counts as enabled; 0 or any other value gives false. The DHCP check
            // below follows the same rule.
            if (this.extendedWiegandIdMode != 1)
                return false;
            else
                return true;
        }

        public string GetSerialNumber()
        {
            return this.serialNumber;
        }

        public int GetEnrolledTemplates()
        {
            return this.noOfTemplates;
        }

        public int GetMaximumTemplates()
        {
            return this.maxTemplates;
        }

        // Represents DHCP enabled or not.
        public bool IsDHCPModeEnabled()
        {
            if (this.dhcpMode != 1)
                return false;
            else                
              return true;
        }

        public string GetEthernetMacAddress()
        {
            return FormatMacAddress(this.ethernetMacAddress);
        }

        public string GetWLANMacAddress()
        {
            return FormatMacAddress(this.wlanMacAddress);
        }

        /// <summary>
        /// Writes two upper-case hex digits per byte with colons between them, e.g.
        /// {0x00,0x1A,0x2B,0x3C,0x4D,0x5E} gives "00:1A:2B:3C:4D:5E". Zero bytes are counted, and
        /// when that count equals the length of the WLAN array an empty string is returned instead.
        /// </summary>
        private string FormatMacAddress(byte[] macAddress)
        {
            StringBuilder addr = new StringBuilder(20);
            int zeroBytes = 0;
            for (int i = 0; i < macAddress.Length; i++)
            {
                addr.AppendFormat("{0:X2}", macAddress[i]);
                if (macAddress[i] == 0)
                    zeroBytes++;
                if (i != (macAddress.Length - 1))
                    addr.Append(":");
            }

            if (zeroBytes == this.wlanMacAddress.Length)
                return string.Empty;
            else
                return addr.ToString();
        }
    }
}
