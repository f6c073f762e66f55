/*
 * Enumerations and structures for the data the fingerprint unit's commands send and receive. The
 * structures marked with sequential layout mirror native memory field by field, so their field
 * order and types must not change. BII_Raw, BII_Enrolling_Template_Info, DSImageWithInfo and
 * InputWiegandInfo have no layout attribute and hold byte arrays and strings instead of pointers;
 * they carry data once it is in managed memory. BII_Raw_Image and BII_Raw have the same three size
 * fields, so copying an image between them carries those fields across unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{
    /// <summary>
    /// How the SecureAdmin commands reach the unit.
    /// </summary>
    public enum Communication_Type_Enum
    {
        /// <summary>
        /// The explicit numbers keep each member's value fixed whatever order the members are
        /// listed in.
        /// </summary>
        Ethernet = 0,
        Serial = 1,
    }

    /// <summary>
    /// The Bioscrypt (MorphoAccess / V-Series) products the SecureAdmin commands tell apart (BII_Unit_Type.product).
    /// </summary>
    public enum ProductType
    {
        /// <summary>
        /// Numbering starts at 1, so default(ProductType), which is 0, matches no named member.
        /// </summary>
        MV_PRODUCT_4GLITE_ACCESS_ICLASS_MIFARE_DESFIRE = 1,
        MV_PRODUCT_4GLITE_ACCESS_ICLASS_MIFARE_DESFIRE_WITHOUT_WIEGAND = 2,
        MV_PRODUCT_4GLITE_ACCESS_PROX = 3,
        MV_PRODUCT_4GLITE_ACCESS_PROX_WITHOUT_WIEGAND = 4,
        MV_PRODUCT_4GLITE_SG_ACCESS_PASS_FX = 5,
        MV_PRODUCT_4GLITE_SG_ACCESS_PASS_FX_WITHOUT_WIEGAND = 6,
        MV_PRODUCT_4GLITE_SG_ACCESS_PROX_FX = 7,
        MV_PRODUCT_4GLITE_SG_ACCESS_PROX_FX_WITHOUT_WIEGAND = 8,
        MV_PRODUCT_4GLITE_SG_ACCESS_SMART = 9,
        MV_PRODUCT_4GLITE_SG_ACCESS_SMART_WITHOUT_WIEGAND = 10,
        MV_PRODUCT_4GLITE_SG_TA_BASE = 11,
        MV_PRODUCT_4GLITE_SG_TA_BASE_NO_WIEG = 12,
        MV_PRODUCT_4GLITE_SG_TA_ICLASS_MIFARE_DESFIRE = 13,
        MV_PRODUCT_4GLITE_SG_TA_ICLASS_MIFARE_DESFIRE_NO_WIEG = 14,
        MV_PRODUCT_4GLITE_SG_TA_PROX = 15,
        MV_PRODUCT_4GLITE_SG_TA_PROX_NO_WIEG = 16,
        MV_PRODUCT_NGV_SG_VSTATION_BASE = 17,
        MV_PRODUCT_NGV_SG_VSTATION_EXT_SEARCH = 18,
        MV_PRODUCT_NGV_SG_VSTATION_ICLASS_DESFIRE = 19,
        MV_PRODUCT_NGV_SG_VSTATION_MIFARE = 20,
        MV_PRODUCT_NGV_SG_VSTATION_PROX = 21,
        MV_PRODUCT_NGV_SG_VSTATION_PROX_FX_EXT_SEARCH = 22,
        TWIC_PIV_Station_MiFARE_UPEK = 23,
        TWIC_Station_MiFARE_LUMIDIGM = 24,
        V_Station_Base_Secugen = 25,
        V_Station_Base_UPEK = 26,
        V_Station_Extended_Search_Secugen = 27,
        V_Station_Extended_Search_UPEK = 28,
        V_Station_MiFARE_Secugen = 29,
        V_Station_MiFare_UPEK = 30,
        V_Station_Prox_FX_EXT_Search_Secugen = 31,
        V_Station_Prox_FX_EXT_Search_UPEK = 32,
        V_Station_Prox_Secugen = 33,
        V_Station_Prox_UPEK = 34,
        V_Station_iClass_DESFire_Secugen = 35,
        V_Station_iClass_DESFire_UPEK = 36,
        V_Unit_MiFARE_UPEK = 37,
        V_Unit_MiFare_Secugen = 38,
        V_Unit_PASSFX_UPEK = 39,
        V_Unit_Pass_FX_Secugen = 40,
        V_Unit_Prox_Secugen = 41,
        V_Unit_Prox_UPEK = 42,
        V_Unit_iCLASS_DESFire_UPEK = 43,
        V_Unit_iClass_DESFire_Secugen = 44,
    }

    /// <summary>
    /// Two 32-bit ints laid out in order, 8 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct BII_Unit_Type
    {
        /// <summary>
        /// Kept as int rather than ProductType. Casting it to ProductType always succeeds; a number
        /// outside 1 to 44 simply has no name.
        /// </summary>
        public int product;
        public int comparison;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BII_Sensor_Param
    {
        public int sensor;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BII_Auto_Fdetect
    {
        public int storedState;
        public int currentState;
    }

    /// <summary>
    /// A raw finger image as the unit sends it: pImage points to nxPix * nyPix bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct BII_Raw_Image
    {
        /// <summary>
        /// The summary gives the buffer size as nxPix * nyPix bytes, whatever bitsPerPixel says.
        /// </summary>
        public int bitsPerPixel;
        /// <summary>
        /// Width and height in pixels. For example, 256 by 360 means pImage points to 92160 bytes.
        /// </summary>
        public int nxPix;
        public int nyPix;
        /// <summary>
        /// This memory is not managed. To use the pixels, copy nxPix * nyPix bytes from it into a
        /// byte array, for example with Marshal.Copy.
        /// </summary>
        public IntPtr pImage;
    }

    /// <summary>
    /// A raw finger image copied into managed memory.
    /// </summary>
    public struct BII_Raw
    {
        /// <summary>
        /// BII_Raw carries the same size fields as BII_Raw_Image, so its pImage array is expected
        /// to hold nxPix * nyPix bytes.
        /// </summary>
        public int bitsPerPixel;
        public int nxPix;
        public int nyPix;
        public byte[] pImage;
    }

    /// <summary>
    /// The result of an enrollment: the template, its quality and content, the finger image.
    /// </summary>
    public struct BII_Enrolling_Template_Info
    {
        /// <summary>
        /// In a default-initialised struct, template and fingerImage.pImage are null and the ints
        /// are 0.
        /// </summary>
        public byte[] template;
        public int result;
        public int quality;
        public int content;
        /// <summary>
        /// An embedded struct holding the image copied into managed memory, not a reference to
        /// native memory.
        /// </summary>
        public BII_Raw fingerImage;
    }

    /// <summary>
    /// A finger image unpacked from a template.
    /// </summary>
    public struct DSImageWithInfo
    {
        /// <summary>
        /// Like BII_Raw, this holds only managed data; width and height describe how imageData is
        /// laid out.
        /// </summary>
        public byte[] imageData;
        public int width;
        public int height;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BII_Smartcard_Manufacturer_Info
    {
        /// <summary>
        /// ByValArray stores the 16 bytes inline, so the native structure is exactly 16 bytes long
        /// and marshaling from native memory always gives a 16-element array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] serialNumber;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BII_Template_CardOnly_Extended_Info_Result
    {
        public int iResult;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BII_Template_CardOnly_Extended_Info_List
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BII_AdminList
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BII_Card_SerialNumber_Type
    {
    }

    /// <summary>
    /// The Wiegand identifier predefined on the unit.
    /// </summary>
    public struct InputWiegandInfo
    {
        /// <summary>
        /// Declared without a layout attribute and holding strings and an array, this struct holds
        /// managed data only.
        /// </summary>
        public uint templateID;
        public string wiegandString;
        public uint[] wiegandArray;
        public string extendedID;
    }
}
