/*
 * Wraps a native reader library behind one instance that holds a single open unit handle, m_hUnit,
 * and the capabilities read from that unit. OpenConnection must run first. It closes any earlier
 * handle and opens a TCP/IP or serial unit. It then reads the product type and sets the capability
 * flags, the finger data format, the sensor id and the version mask that later calls consult.
 * Enrollment, verify, template-store and smart-card methods pass m_hUnit to the P/Invoke
 * declarations and turn negative or unexpected native status codes into exceptions. Template
 * helpers work on byte arrays alone and choose between universal-record and fixed-size-template
 * calls by a finger data format or by validating the record.
 */
#region -- Imports -- 

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

#endregion

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{
    /// <summary>
    /// Holds per-connection state in plain fields with no locking. Every method that uses m_hUnit
    /// relies on a prior OpenConnection to have stored the handle and filled the capability fields.
    /// </summary>
    public class DeviceCommands
    {
        #region -- Constructor --

        /// <summary>
        /// Leaves every field at its initializer; nothing is opened or queried until OpenConnection
        /// runs.
        /// </summary>
        public DeviceCommands()
        {
        }

        #endregion

        #region -- Constants --

        /// <summary>
        /// Capacity given to each version StringBuilder when InitVersionStringsEx first creates it;
        /// builders that are only cleared keep whatever capacity they already have.
        /// </summary>
        private const int VersionBufferSize = 30;

        #endregion

        #region -- Fields --

        /// <summary>
        /// Native unit handle. IntPtr.Zero means no unit is open: CheckConnection tests for it, and
        /// CloseConnection restores it after closing.
        /// </summary>
        private nint m_hUnit = IntPtr.Zero;
        /// <summary>
        /// Filled by BII_Get_Unit_Type_MT in OpenConnection. Its product number feeds Id and Is50K,
        /// and its comparison field decides whether DisableAutoFingerDetect may switch detection
        /// off.
        /// </summary>
        private BII_Unit_Type m_unitType;
        /// <summary>
        /// Sensor code from the sensor-parameter query. It is left unchanged for card-only products
        /// or when the query fails, and GetRows and GetColumns map it to image dimensions.
        /// </summary>
        private int m_sensorId;
        /// <summary>
        /// Besides choosing Ethernet or serial in OpenConnection, its ipAddress is also passed to
        /// the unit-information query in GetUnitInfo.
        /// </summary>
        private Communication_Options_Struct m_communicationOptions;
        /// <summary>
        /// Becomes true only after the open call, and for serial units also the status call,
        /// reports no error. OpenConnection resets it to false before each attempt.
        /// </summary>
        private bool m_isConnectionEstablished = false;
        /// <summary>
        /// Format code cached at open. SetFinger uses fixed-size calls for 1 and universal-record
        /// calls for 5 or 6, and SetIndex treats 1, 3 and 4 as fixed-size.
        /// </summary>
        private int m_fingerDataFormat = 0;
        private bool m_Is4GLiteDevice = false;
        /// <summary>
        /// Set at the end of OpenConnection from the product flags and the version mask; it stays
        /// false for any product that is not Is4GLiteDevice.
        /// </summary>
        private bool m_IsCardReadSupported = false;
        private bool m_IsSmartCardDevice = false;
        private bool m_IsDesfireCardSupported = false;
        private bool m_IsProxCardDevice = false;
        private bool m_IsCardOnlyDevice = false;
        /// <summary>
        /// Result of IsBackwardCompatibleFirmware taken once during OpenConnection.
        /// </summary>
        private bool m_IsBackwardcompatible = false;
        /// <summary>
        /// Starts as NA and takes the format of the template read in FinishEnrollment.
        /// IsFixedSizeTemplate and GetTemplateFromSC branch on it, so smart-card reads depend on an
        /// earlier enrollment in the same instance.
        /// </summary>
        private TemplateFormat m_TemplateType = TemplateFormat.NA;
        /// <summary>
        /// Zero cast to the enum until the Id setter runs from OpenConnection.
        /// </summary>
        private ProductType m_ProductType = 0;
        private bool m_IsBioOnlyDevice = false;
        /// <summary>
        /// Records that DisableAutoFingerDetect switched detection off, so EnableAutoFingerDetect
        /// restores it only in that case.
        /// </summary>
        private bool m_isAutoFingerDetectDisabled = false;

        // FullVersionEX
        private StringBuilder m_fpgaVersionEx = null;
        /// <summary>
        /// These builders, together with m_fpgaVersionEx, are created or emptied by
        /// InitVersionStringsEx and filled by the full-version call. Of all of them, OpenConnection
        /// reads only m_mask.
        /// </summary>
        private StringBuilder m_LCDVersionEx = null;
        private StringBuilder m_kernelVersionEx = null;
        private StringBuilder m_majorVersion = null;
        private StringBuilder m_minorVersion = null;
        /// <summary>
        /// Dotted version mask. OpenConnection splits it on '.' and looks at its first two parts.
        /// </summary>
        private StringBuilder m_mask = null;

        #endregion

        #region -- Properties --

        /// <summary>
        /// Setting this does not reconnect; OpenConnection overwrites it with its own argument
        /// anyway.
        /// </summary>
        public Communication_Options_Struct CommunicationOptions
        {
            get { return m_communicationOptions; }
            set { m_communicationOptions = value; }
        }


        /// <summary>
        /// The public setter changes only the flag; it neither opens nor closes m_hUnit.
        /// </summary>
        public bool IsConnectionEstablished
        {
            get { return m_isConnectionEstablished; }
            set { m_isConnectionEstablished = value; }
        }


        /// <summary>
        /// Cached value from OpenConnection. ChangeFingerDataFormat and GetFingerDataFormat do not
        /// update it, so it changes only on the next open.
        /// </summary>
        public int FingerDataFormat
        {
            get { return m_fingerDataFormat; }
        }

        public bool Is4GLiteDevice
        {
            get { return m_Is4GLiteDevice; }
        }

        public bool IsCardReadSupported
        {
            get { return m_IsCardReadSupported; }
        }

        /// <summary>
        /// This and the other capability getters below return flags computed in OpenConnection; a
        /// failed unit-type query leaves them at the values from any earlier connection.
        /// </summary>
        public bool IsSmartCardDevice
        {
            get { return m_IsSmartCardDevice; }
        }

        public bool IsDesfireCardSupported
        {
            get { return m_IsDesfireCardSupported; }
        }

        public bool IsProxCardDevice
        {
            get { return m_IsProxCardDevice; }
        }

        public bool IsCardOnlyDevice
        {
            get { return m_IsCardOnlyDevice; }
        }

        /// <summary>
        /// Public static and mutable, so a change affects the next Ethernet open of every instance;
        /// it is passed as the port of BII_Open_TCPIP_Unit_MT.
        /// </summary>
        public static UInt16 TCPIP_PORT = 10001; /* Default Port for communication */
        /// <summary>
        /// Passed unchanged as the connTimeout argument of the TCP/IP open call.
        /// </summary>
        public static int TCPIP_TIMEOUT = 1000; /* Default Timeout */
        public bool IsBackwardcompatible
        {
            get { return m_IsBackwardcompatible; }
        }

        public TemplateFormat TemplateType
        {
            get { return m_TemplateType; }
        }

        /// <summary>
        /// The setter recomputes only Is4GLiteDevice and IsBioOnlyDevice. The smart-card, prox,
        /// card-only and card-read flags are set in OpenConnection alone, so assigning Id from
        /// outside leaves them as they were.
        /// </summary>
        public ProductType Id
        {
            get { return m_ProductType; }
            set
            {
                m_ProductType = value;

                // Marks the sixteen listed products as Is4GLiteDevice; any other value clears the
                // flag.
                switch (value)
                {
                    case ProductType.MV_PRODUCT_4GLITE_ACCESS_ICLASS_MIFARE_DESFIRE:
                    case ProductType.MV_PRODUCT_4GLITE_ACCESS_PROX:
                    case ProductType.MV_PRODUCT_4GLITE_ACCESS_ICLASS_MIFARE_DESFIRE_WITHOUT_WIEGAND:
                    case ProductType.MV_PRODUCT_4GLITE_ACCESS_PROX_WITHOUT_WIEGAND:
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_PASS_FX:
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_PROX_FX:
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_SMART:
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_PASS_FX_WITHOUT_WIEGAND:
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_PROX_FX_WITHOUT_WIEGAND:
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_SMART_WITHOUT_WIEGAND:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_BASE:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_PROX:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_ICLASS_MIFARE_DESFIRE:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_BASE_NO_WIEG:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_PROX_NO_WIEG:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_ICLASS_MIFARE_DESFIRE_NO_WIEG:
                        m_Is4GLiteDevice = true;
                        break;
                    default:
                        m_Is4GLiteDevice = false;
                        break;
                }

                // The bio-only products are a subset of the list above. For example, SG_TA_BASE
                // sets both flags true, while SG_TA_PROX sets the 4G-lite flag true and the
                // bio-only flag false.
                switch (value)
                {
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_PASS_FX:
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_PASS_FX_WITHOUT_WIEGAND:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_BASE:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_BASE_NO_WIEG:
                        m_IsBioOnlyDevice = true;
                        break;
                    default:
                        m_IsBioOnlyDevice = false;
                        break;
                }
            }
        }

        public bool IsBioOnlyDevice
        {
            get { return m_IsBioOnlyDevice; }
        }

        #endregion

        #region -- OpenSource SecureAdmin Imports --

        /// <summary>
        /// These declarations bind to VSeries.dll by entry point. Byte arrays are marshalled as
        /// pointers to buffers that the managed caller allocates and sizes. Most return an int
        /// status, which the wrappers below check either for a negative value or for exactly 1.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_TEM_Convert_Search_Template_MT")]
        protected static extern int BII_TEM_Convert_Search_Template_MT(
        byte[] searchTemplate,// [in, out]
        byte[] TEMTemplate);// [in, out]

        /// <summary>
        /// Fills the struct whose serialNumber bytes GetActualSmartCardSerialNumber reorders into a
        /// number.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Get_Smartcard_Manufacturer_Info_MT")]
        protected static extern int BII_ESI_Get_Smartcard_Manufacturer_Info_MT(
        nint m_hUnit,// [in]
        ref BII_Smartcard_Manufacturer_Info manufacturerInfo);// [in, out]

        /// <summary>
        /// Its result is cast directly to TemplateFormat by Get_TEM_Type after the negative check.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_TEM_Get_Type_MT")]
        protected static extern int BII_TEM_Get_Type_MT(
        byte[] template);// [in]

        /// <summary>
        /// Get_UR_Type remaps one of its results before casting to TemplateFormat.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_UR_Get_Type_MT")]
        protected static extern int BII_UR_Get_Type_MT(
        byte[] UR);// [in]

        /// <summary>
        /// Used by StoreTemplateToSmartCard, which accepts status 1 or 32 and maps several negative
        /// codes to messages.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Send_Index_Template_MT")]
        protected static extern int BII_ESI_Send_Index_Template_MT(
        nint m_hUnit,// [in, out]
        byte[] primarykey,// [in]
        byte[] the_template,// [in]
        Int32 option,// [in]
        Int32 async);// [in]
 
        /// <summary>
        /// Returns the handle and reports failure through err; OpenConnection decides success from
        /// err rather than from the returned handle.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Open_TCPIP_Unit_MT")]
        protected static extern nint BII_Open_TCPIP_Unit_MT(
        [MarshalAs(UnmanagedType.LPStr)]string host,//[in, out]		Address of TCP/IP BioManager.
        ushort port,//[in]               The port number of the service to access. Usually 10001.
        int connTimeout,//[in]             Connection Timeout
        ref int err);//[in, out]         Error code.

        /// <summary>
        /// OpenConnection passes the serialPort and deviceID fields from the communication options.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Open_COM_Unit_MT")]
        protected static extern nint BII_Open_COM_Unit_MT(
        int commport,//[in]		Serial COM port that has been BII_Open Unit. Example 1 is equal to COM1.
        int net_id,//[in]		Logical network node #, usually a value of 1.
        ref int err);//[in, out]	Error return code. Zero, normally. A negative value indicates an error.

        [DllImport("VSeries.dll", EntryPoint = "BII_Close_Unit_MT")]
        protected static extern int BII_Close_Unit_MT(
        nint hUnit);//[in]

        /// <summary>
        /// StartVerify calls this synchronously and accepts only a status of exactly 2.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Start_FPRVerify_Template_MT")]
        protected static extern int BII_Start_FPRVerify_Template_MT(
        nint hUnit,// [in]
        byte[] the_template,// [in]
        int async);// [in]

        /// <summary>
        /// FinishVerify reads only the status; the score written through the ref argument is not
        /// passed back to its caller.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Finish_FPRVerify_Template_MT")]
        protected static extern int BII_Finish_FPRVerify_Template_MT(
        nint hUnit,// [in, out]
        ref int score,// [in, out]
        int async);// [in]

        /// <summary>
        /// StoreTemplate calls this with option 0 in synchronous mode.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Send_Index_Template_MT")]
        protected static extern int BII_Send_Index_Template_MT(
        nint hUnit,// [in, out]
        byte[] the_template,// [in]
        int option,// [in]
        int async);// [in]

        /// <summary>
        /// Writes ANSI text into the StringBuilder; GetErrorCodeReason gives it a capacity of 255.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Get_Error_String_MT")]
        protected static extern int BII_Get_Error_String_MT(
        Int32 error,// [in]
        Int32 reserved_one,//[in]
        [MarshalAs(UnmanagedType.LPStr)]StringBuilder errorString);//[in, out]

        /// <summary>
        /// StartEnrollment uses this for products that Is50K does not match, with image transfer
        /// set to 1.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Start_Enrollment_MT")]
        protected static extern int BII_Start_Enrollment_MT(
        nint hUnit,// [in]
        uint templateID,// [in]
        int transferImage );// [in]

        /// <summary>
        /// FinishEnrollment passes a 5000-byte template buffer and an image struct whose pImage
        /// points to unmanaged memory of rows times columns bytes.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Finish_Enrollment_MT")]
        protected static extern int BII_Finish_Enrollment_MT(
        nint hUnit,// [in]
        byte[] the_template,// [in, out]
        ref BII_Raw_Image image,// [in, out]
        ref int quality,// [in, out]
        ref int content,// [in, out]
        int imageTransfer);// [in]

        /// <summary>
        /// Returns the format code itself as the status, so a non-negative result is the format.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Get_Finger_Data_Format_MT")]
        protected static extern int BII_Get_Finger_Data_Format_MT(
        nint hUnit);

        /// <summary>
        /// Takes the index as one byte; SetIndex and Set_TEM_Index narrow an int in different ways
        /// before calling it.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_TEM_Set_Index_MT")]
        protected static extern int BII_TEM_Set_Index_MT(
        byte[] template,
        byte index);

        /// <summary>
        /// SetIndex passes 0 as currentIndex, while Set_UR_Index passes the caller's instance.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_UR_Set_Index_MT")]
        protected static extern int BII_UR_Set_Index_MT(
        byte[] template,
        Int32 currentIndex,
        Int32 newIndex);

        /// <summary>
        /// Called only when the serial options carry a positive baud rate.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Set_Baud_Rate_MT")]
        protected static extern int BII_Set_Baud_Rate_MT(
        nint hUnit,// [in]
        int baud_rate);// [in]        

        /// <summary>
        /// Returns uint, so StoreTemplatesOn4GLiteUnit reinterprets it as int to detect negative
        /// codes. The result array is [Out] and must hold one entry per template.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Store_Template_CardOnly_ExtendedInfo_MT")]
        protected static extern uint BII_Store_Template_CardOnly_ExtendedInfo_MT(
        nint hUnit,		// [in]		Handle of unit.
        Int32 iTotalTemplate,		// [in]		Total number of templates in pInfoList.
        Int32 option,		// [in]		Store option, Currently only works with option BII_STORE_EXTENDED_LOOKUP_OLD_AND_NEW which will
        // only store templates if an old and new entry exist. The extended id will be updated to the
        // new number in response to new card technology.
        BII_Template_CardOnly_Extended_Info_List[] pInfoList,	// [in]		List of templates.
        [Out] BII_Template_CardOnly_Extended_Info_Result[] result,// [out]	Result of the store.
        int async); // [in]		Asynchronous execution.

        /// <summary>
        /// The size written through the ref argument is used by RemoveExtraData to trim buffers.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_UR_Get_Size_MT")]
        protected static extern int BII_UR_Get_Size_MT(
        byte[] UR,// [in] The Universal Record.
        ref uint size);// [out] Size in bytes of the Universal Record.

        /// <summary>
        /// Is_UR_Valid counts only a return of exactly 1 as a universal record.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_UR_Is_Valid_MT")]
        protected static extern int BII_UR_Is_Valid_MT(
        byte[] UR);// [in] The Universal Record.

        [DllImport("VSeries.dll", EntryPoint = "BII_TEM_Get_Size_MT")]
        protected static extern int BII_TEM_Get_Size_MT(
        byte[] template,// [in] The fixed size Template.
        ref uint size);// [out] Size in bytes of the fixed size Template.

        /// <summary>
        /// The universal-record variant takes the schedule as uint; the fixed-size one below takes
        /// int, so SetSchedule casts for it.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_UR_Set_Schedule_MT")]
        protected static extern int BII_UR_Set_Schedule_MT(
        byte[] template,// [in, out] The Universal Record.
        uint schedule);// [in] Schedule.

        [DllImport("VSeries.dll", EntryPoint = "BII_TEM_Set_Schedule_MT")]
        protected static extern int BII_TEM_Set_Schedule_MT(
        byte[] template,// [in, out] The fixed size Template.
        int schedule);// [in] Schedule.

        /// <summary>
        /// GetSmartCardSerialNumberType treats zero as well as negative results as failure.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Read_Card_Serial_Num_Type_MT")]
        protected static extern int BII_ESI_Read_Card_Serial_Num_Type_MT(
        nint hUnit,
        ref BII_Card_SerialNumber_Type CardInfo);

        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Is_SmartCard_Present_MT")]
        protected static extern int BII_ESI_Is_SmartCard_Present_MT(
        nint m_hUnit);// [in]        

        /// <summary>
        /// GetIClassCSNMode requires status 1 and returns the mode written through iMode.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_IClass_Get_Configure_CSN_Mode_MT")]
        protected static extern int BII_ESI_IClass_Get_Configure_CSN_Mode_MT(
        nint hUnit,// [in]		Handle of unit.
        ref int iMode);// [in]     Mode, currently always returns -1.

        /// <summary>
        /// Declared without an access modifier, so it is private, unlike the protected imports
        /// above. OpenConnection passes structRevision 0.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Get_Sensor_ParametersEx_MT")]
        static extern int BII_Get_Sensor_ParametersEx_MT(
        nint unitHandle, // [in]     Handle of unit.
        Int32 structRevision, // [in]     Keep it 0.
        ref BII_Sensor_Param sensorParam); // [in/out] This is in/out parameter, the function will fill the struct.

        /// <summary>
        /// The struct it fills is kept in m_unitType for the life of the connection.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Get_Unit_Type_MT")]
        static extern int BII_Get_Unit_Type_MT(
        nint unitHandle, // [in]		Handle to the BioScrypt Fusion Unit.
        ref BII_Unit_Type unitType); // [in, out]	Structure containing unit information.

        /// <summary>
        /// Used after a serial open as the final check before the connection counts as established.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Status_MT")]
        static extern int BII_Status_MT(
        nint unitHandle);// [in]     Fusion unit handle.

        /// <summary>
        /// SetSmartCardDetect passes its mode through without checking the range, in synchronous
        /// mode.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Set_SC_Detect_MT")]
        static extern int BII_Set_SC_Detect_MT(
        nint unitHandle, // [in]     Handle of unit.
        Int32 mode, // [in]     Integer value of 0, 1, or 2 to determine detect mode.
        Int32 async);// [in]     Whether call is to behave asynchronously.

        /// <summary>
        /// DisableAutoFingerDetect reads storedState and currentState from the struct this fills.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Get_Auto_Finger_Detect_State_MT", CharSet = CharSet.Ansi)]
        static extern Int32 BII_Get_Auto_Finger_Detect_State_MT(
        nint unitHandle, // [in]		Handle of unit.
        ref BII_Auto_Fdetect autoFingerDetectMode); // [in/out]	Struct to hold the host-terminating mode set on the unit.

        [DllImport("VSeries.dll", EntryPoint = "BII_Set_Auto_Finger_Detect_MT", CharSet = CharSet.Ansi)]
        static extern Int32 BII_Set_Auto_Finger_Detect_MT(
        nint unitHandle, // [in]		Handle of unit.
        Int32 afdState, // [in]		Mode for host-terminating.
        Int32 async); // [in]		Whether call is to behave asynchronously.

        /// <summary>
        /// Both Get_UR_Index and GetIndex wrap it, with different success checks.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_UR_Get_Index_MT")]
        protected static extern int BII_UR_Get_Index_MT(
        byte[] UR,// [in]     The Universal Record.
        int instance,// [in]     Instance of WSQ.
        ref int index);

        /// <summary>
        /// CheckTemplate reports true only when this returns exactly 1.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Check_Template_MT", CharSet = CharSet.Ansi)]
        static extern Int32 BII_Check_Template_MT(
        nint unitHandle, // [in]     Handle of unit.
        uint id, // [in]     Template ID.
        int index); // [in]     Template index.

        /// <summary>
        /// Bin variant of the enrollment finish call, chosen when Is50K matches the product number.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Finish_Enrollment_With_Bin_MT", CharSet = CharSet.Ansi)]
        static extern Int32 BII_Finish_Enrollment_With_Bin_MT(
        nint unitHandle, 		// [in]     Handle of unit.
        byte[] template, // [in/out] Template.
        ref BII_Raw_Image rawImage, 	// [in/out] Structure to hold information about the captured image.
        ref Int32 quality, 		// [in/out] Quality of the captured image.
        ref Int32 content, 		// [in/out] Content of the captured image.
        Int32 transferImage); 	// [in]     Whether image is to be transferred to the host.

        /// <summary>
        /// StartEnrollment passes binId 0 and image transfer 1.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Start_Enrollment_With_Bin_MT", CharSet = CharSet.Ansi)]
        static extern Int32 BII_Start_Enrollment_With_Bin_MT(
        nint unitHandle, // [in]		Handle of unit.
        uint templateId, // [in]		The template ID/Staff ID.
        uint binId, // [in]		Not implemented yet.
        Int32 transferImage); // [in]		Whether image is to be transferred to the host.

        /// <summary>
        /// Fills six ANSI buffers; ReadFullVersionEx prepares them with InitVersionStringsEx
        /// beforehand.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Full_Version_MV1200Ex_MT", CharSet = CharSet.Ansi)]
        static extern Int32 BII_Full_Version_MV1200Ex_MT(
        nint hUnit, // [in]		Handle of unit.
        [MarshalAs(UnmanagedType.LPStr)]StringBuilder mask,// [in, out]		Address of mask.
        [MarshalAs(UnmanagedType.LPStr)]StringBuilder majorVersion,// [in, out]		Address of major version.
        [MarshalAs(UnmanagedType.LPStr)]StringBuilder minorVersion,// [in, out]		Address of minor version.
        [MarshalAs(UnmanagedType.LPStr)]StringBuilder firmwareVersion,// [in, out]		Address of Kernel version.
        [MarshalAs(UnmanagedType.LPStr)]StringBuilder fpgaVersion,// [in, out]		Address of FPGA version.
        [MarshalAs(UnmanagedType.LPStr)]StringBuilder LCDVersion);// [in, out]		Address of LCD Version.

        /// <summary>
        /// ReadPredefinedWiegandId supplies a two-element uint buffer and a timeout of 12.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Get_Wiegand_String_MT")]
        static extern Int32 BII_Get_Wiegand_String_MT(
        nint hUnit,// [in]		Handle of unit.
        uint[] wiegandString, // [in, out]	Wiegand string.
        ref uint noOfWiegandBits, // [in, out]	The total number of bits in the wiegand string.
        ref uint id, // [in, out]	The Ready For ID status.
        Int32 timeout); // [in]		Timeout, would not block if set to 0.

        /// <summary>
        /// SetSmartcardPassword passes the three key arrays unchanged in synchronous mode.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Set_Smartcard_Password_MT")]
        protected static extern int BII_ESI_Set_Smartcard_Password_MT(
        nint m_hUnit, // [in, out]
        byte[] oldPrimary,// [in]
        byte[] newPrimary, // [in]
        byte[] secondaryPrimary,// [in]
        int async);// [in]
        
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Reset_SiteKey_MT")]
        protected static extern int BII_ESI_Reset_SiteKey_MT(
        nint hUnit,// [in]		Handle of unit.
        int async);// [in]		Async value.
        
        /// <summary>
        /// The array is [Out], so the caller must pass one already sized for the entries to be
        /// written.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Get_Template_Admin_List_MT")]
        protected static extern int BII_ESI_Get_Template_Admin_List_MT(
        nint m_hUnit, // [in]		Handle of unit.
        [Out] BII_AdminList[] templateList);// [in, out]	ID list of the BioScrypt Templates currently stored on the BioScrypt SmartCard.

        /// <summary>
        /// InsertUserRecordEnrollment passes index -1 and tolerates status -1100.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Insert_User_Record_Enrollment_MT")]
        protected static extern int BII_Insert_User_Record_Enrollment_MT(
        byte[] newUserRecord,// [in]		The new combined User Record.
        byte[] oldUserRecord,// [in]		The previously enrolled user record
        byte[] enrolledUserRecord,// [in]		The newly enrolled user record. 
        int index);// [in]		The instance to read _displaybuffer the user record.

        /// <summary>
        /// The combined record is the last parameter here but the first one of InsertBUREnrollment,
        /// which reorders the arguments.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_UR_Append_MT")]
        protected static extern int BII_UR_Append_MT(
        byte[] oldUserRecord, // [in]		The previously enrolled user record.
        byte[] enrolledUserRecord, // [in]		The newly enrolled user record.
        byte[] newUserRecord);// [in]		The new combined User Record.

        /// <summary>
        /// GetUniversalTemplate sizes the output buffer from GetUserRecordSize.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Download_Universal_Template_From_SmartCard_MT")]
        protected static extern int BII_ESI_Download_Universal_Template_From_SmartCard_MT(
        nint m_hUnit, // [in]		Handle of unit.
        byte[] primaryKey,// [in]		The primary site key.
        uint templateId,// [in]		The template id or ID/Staff ID.
        int templateIndex, // [in]		The template index.
        byte[] userRecord);// [out]	The returned user record or Template 7

        /// <summary>
        /// GetUserRecord sizes the output buffer from GetUserRecordSize; it takes no template
        /// index.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Get_User_Record_MT")]
        protected static extern int BII_ESI_Get_User_Record_MT(
        nint m_hUnit, // [in]		Handle of unit.
        byte[] primaryKey,// [in]		The primary site key.
        uint templateId, // [in]		The template id or ID/Staff ID.
        byte[] userRecord);// [out]	The returned user record

        /// <summary>
        /// Returns the size itself; GetTemplateFromSC treats a negative value as an error code.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Get_User_Record_Size_MT")]
        protected static extern int BII_ESI_Get_User_Record_Size_MT(
        nint m_hUnit); // [in]		Handle of unit.

        /// <summary>
        /// GetTemplate passes a caller-supplied buffer; GetTemplateFromSC uses 6000 bytes.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Get_Template_MT")]
        protected static extern int BII_ESI_Get_Template_MT(
        nint m_hUnit, // [in]		Handle of unit.
        byte[] primarykey,// [in]		The primary site key.
        uint templateNumber, // [in]		The template id or ID/Staff ID.
        int templateIndex, // [in]		The template index.
        byte[] template); // [out]	The returned template.

        /// <summary>
        /// ResetSmartCard treats any positive result as success.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_ESI_Unsecure_Smartcard_MT")]
        protected static extern int BII_ESI_Unsecure_Smartcard_MT(
        nint m_hUnit, // [in]		Handle of unit.
        byte[] primarySiteKey,// [in]		The primary site key.
        int code, // [in]		The specific reset code to use.
        int async);// [in]		Async value.

        [DllImport("VSeries.dll", EntryPoint = "BII_UR_Get_Id_MT")]
        protected static extern int BII_UR_Get_Id_MT(
        byte[] UR,// [in]		The Universal Record.
        ref uint id);//[out]	ID of the Universal Record.

        /// <summary>
        /// Takes ulong, so Set_UR_ID widens its uint id.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_UR_Set_Id_MT")]
        protected static extern int BII_UR_Set_Id_MT(
        byte[] UR,// [in, out]	The Universal Record.
        ulong id);// [in]		New ID to set for this Universal Record.

        /// <summary>
        /// GetUnitInfo passes the stored ipAddress even when the connection is serial.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Get_Unit_Information_MT", CharSet = CharSet.Ansi)]
        static extern Int32 BII_Get_Unit_Information_MT(
        nint hUnit, // [in]		Handle of unit.
        [MarshalAs(UnmanagedType.LPStr)]string ipAddress,
        ref BII_Unit_Info unitInfo); // [in, out]	Structure containing unit information

        /// <summary>
        /// ChangeFingerDataFormat calls it with format 1, search type 0 and synchronous mode.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Set_Finger_Data_Format_MT")]
        protected static extern int BII_Set_Finger_Data_Format_MT(
        nint hUnit,// [in]     Handle of unit.
        int iFingerDataFormat,// [in]     Format.
        int iBURSearchType,// [in]     BUR search type.
        int async);// [in]     Whether it is asynchronous.

        /// <summary>
        /// GetImageFromTemplate supplies the 104 by 144 buffer this needs (14976 bytes).
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Uncompress_MT")]
        protected static extern int BII_Uncompress_MT(
        byte[] templateData, // [in]		The template.
        byte[] unpackedImage);// [out]	The raw image extracted from the template. Must be 144 * 104 sized array.

        /// <summary>
        /// GetImageFromTemplate first calls it with a null buffer and reads a positive result as
        /// the buffer size for a second call.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_Uncompress_User_Record_MT")]
        protected static extern int BII_Uncompress_User_Record_MT(
        byte[] templateData,// [in]		The User Record, BUR or Universal template.
        int whichEnrollment,// [in]		Set to 0 to decompress or get x and y. Set to 1 for primary image or 2 for secondary image.
        int reserved,// [in]		Keep it 0.
        ref int x,// [in, out]	The x dimension of the image.
        ref int y,// [in, out]	The y dimension of the image.
        byte[] unpackedImage);// [in, out]	Address of unpacked image.

        /// <summary>
        /// SetFinger uses it when the cached format is 1 and counts only a return of 1 as success.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_TEM_Set_Finger_MT")]
        protected static extern int BII_TEM_Set_Finger_MT(
        byte[] template,
        byte finger);

        /// <summary>
        /// SetFinger uses it for formats 5 and 6, passing the caller's templateIndex as the index.
        /// </summary>
        [DllImport("VSeries.dll", EntryPoint = "BII_UR_Set_Finger_MT")]
        protected static extern int BII_UR_Set_Finger_MT(
        byte[] UR,
        Int32 index,
        Int32 finger);

        #endregion -- SecureAdmin Library ---
        
        #region --- Interfaces Methods ----

        /// <summary>
        /// Depends on m_TemplateType from FinishEnrollment. While it is still NA this returns
        /// false, so GetTemplateFromSC takes the user-record path.
        /// </summary>
        public bool IsFixedSizeTemplate()
        {
            if (m_TemplateType == TemplateFormat.OneTo200Template || m_TemplateType == TemplateFormat.OneTo500Template || m_TemplateType == TemplateFormat.OneToOneTemplate)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Allocates exactly arr.Length bytes with AllocHGlobal and copies the array into them.
        /// Null or empty input returns IntPtr.Zero without allocating. The caller owns any block
        /// returned and must release it with Marshal.FreeHGlobal.
        /// </summary>
        public static nint SerializeByteArrayToIntPtr(Byte[] arr)
        {
            nint iptrTemplate = IntPtr.Zero;

            if (arr != null && arr.Length > 0)
            {
                iptrTemplate = System.Runtime.InteropServices.Marshal.AllocHGlobal(arr.Length);
                System.Runtime.InteropServices.Marshal.Copy(arr, 0, iptrTemplate, arr.Length);
            }

            return iptrTemplate;
        }

        /// <summary>
        /// Tests only that the handle is non-zero; it does not ask the unit whether it still
        /// responds.
        /// </summary>
        public bool CheckConnection()
        {

            if (m_hUnit == IntPtr.Zero)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Formats only the number, for example -1007 gives "Device Error -1007";
        /// GetErrorCodeReason returns the native text instead.
        /// </summary>
        public string GetErrorMessage(int errorCode)
        {
            return String.Format("Device Error {0}", errorCode);
        }

        /// <summary>
        /// Queries unit information on every call and throws if that fails. Is4GLiteDevice must
        /// already be set, which OpenConnection does through Id before calling this. Example: mask
        /// "4.6.2" on such a product gives true, while "4.6" gives false because it has only two
        /// parts.
        /// </summary>
        public bool IsBackwardCompatibleFirmware()
        {
            BII_Unit_Info deviceInfo = GetUnitInfo();
            bool isbackwardCompatible = false;
            string[] mask = deviceInfo.versionInfo.mask.Split('.');
            if (Is4GLiteDevice && mask != null && mask.Length > 2 && mask[0] == "4" && mask[1] == "6")
                isbackwardCompatible = true;
            return isbackwardCompatible;
        }

        /// <summary>
        /// Steps run in a fixed order: close any old handle, open, identify the product, then read
        /// format, sensor, compatibility and version. A failed open or status check returns quietly
        /// with IsConnectionEstablished false, while an unsupported product or a failed
        /// unit-information or version read throws.
        /// </summary>
        public void OpenConnection(Communication_Options_Struct communicationOptions)
        {

            m_communicationOptions = communicationOptions;
            int deviceError = 0;
            m_unitType = new BII_Unit_Type();

            // Passing false swallows any exception from closing the previous handle, so reopening
            // goes ahead anyway.
            CloseConnection(false);

            // Cleared before the attempt so every early return below leaves the flag false.
            m_isConnectionEstablished = false;

            if (CommunicationOptions.communicationType == Communication_Type_Enum.Ethernet)
            {
                // Success is judged from deviceError alone; on a negative error the handle value
                // returned is still stored in m_hUnit.
                m_hUnit = BII_Open_TCPIP_Unit_MT(CommunicationOptions.ipAddress, TCPIP_PORT, TCPIP_TIMEOUT, ref deviceError);
                if (deviceError < 0)
                    return;
                else
                    m_isConnectionEstablished = true;
                    
            }
            else
            {
                m_hUnit = BII_Open_COM_Unit_MT(CommunicationOptions.serialPort, CommunicationOptions.deviceID, ref deviceError);
                if (deviceError < 0)
                    return;
                else
                {
                    // The baud rate is set only when it is positive, and the status call that
                    // follows decides whether the serial connection counts.
                    if (CommunicationOptions.baudRate > 0)
                        BII_Set_Baud_Rate_MT(m_hUnit, CommunicationOptions.baudRate);
                    deviceError = BII_Status_MT(m_hUnit);
                    if (deviceError < 0)
                        return;
                    else
                        m_isConnectionEstablished = true;
                }
            }
           
            if (m_isConnectionEstablished)
            {
                // On failure this returns with IsConnectionEstablished still true and Id and every
                // capability flag unchanged from any earlier connection.
                deviceError = BII_Get_Unit_Type_MT(m_hUnit, ref m_unitType);
                if (deviceError < 0)
                    return;
                else
                {
                    // Assigning through the property rather than the field also recomputes
                    // Is4GLiteDevice and IsBioOnlyDevice.
                    Id = (ProductType)m_unitType.product;

                    // An unsupported product closes the new handle before throwing, so m_hUnit is
                    // zero afterwards.
                    if (IsProductSupported(Id) == false)
                    {
                        CloseConnection(false);
                        throw new System.Exception("Device not supported");
                    }
                    m_IsCardOnlyDevice = IsCardOnlyProduct(Id);
                }

                // Marks the sixteen listed products as smart-card devices; any other product
                // clears the flag.
                switch (Id)
                {
                    case ProductType.V_Station_MiFare_UPEK:
                    case ProductType.V_Station_iClass_DESFire_UPEK:
                    case ProductType.V_Unit_MiFARE_UPEK:
                    case ProductType.V_Unit_iCLASS_DESFire_UPEK:
                    case ProductType.TWIC_PIV_Station_MiFARE_UPEK:
                    case ProductType.TWIC_Station_MiFARE_LUMIDIGM:
                    case ProductType.MV_PRODUCT_NGV_SG_VSTATION_MIFARE:
                    case ProductType.MV_PRODUCT_NGV_SG_VSTATION_ICLASS_DESFIRE:
                    case ProductType.MV_PRODUCT_4GLITE_ACCESS_ICLASS_MIFARE_DESFIRE:
                    case ProductType.MV_PRODUCT_4GLITE_ACCESS_ICLASS_MIFARE_DESFIRE_WITHOUT_WIEGAND:
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_SMART:
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_SMART_WITHOUT_WIEGAND:
                    case ProductType.V_Station_MiFARE_Secugen:
                    case ProductType.V_Station_iClass_DESFire_Secugen:
                    case ProductType.V_Unit_MiFare_Secugen:
                    case ProductType.V_Unit_iClass_DESFire_Secugen:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_ICLASS_MIFARE_DESFIRE:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_ICLASS_MIFARE_DESFIRE_NO_WIEG:
                        m_IsSmartCardDevice = true;
                        break;
                    default:
                        m_IsSmartCardDevice = false;
                        break;
                }
                // Marks the fourteen listed products as prox devices; any other product clears the
                // flag.
                switch (Id)
                {
                    case ProductType.V_Station_Prox_UPEK:
                    case ProductType.V_Station_Prox_FX_EXT_Search_UPEK:
                    case ProductType.V_Unit_Prox_UPEK:
                    case ProductType.MV_PRODUCT_NGV_SG_VSTATION_PROX:
                    case ProductType.MV_PRODUCT_NGV_SG_VSTATION_PROX_FX_EXT_SEARCH:
                    case ProductType.MV_PRODUCT_4GLITE_ACCESS_PROX:
                    case ProductType.MV_PRODUCT_4GLITE_ACCESS_PROX_WITHOUT_WIEGAND:
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_PROX_FX:
                    case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_PROX_FX_WITHOUT_WIEGAND:
                    case ProductType.V_Station_Prox_Secugen:
                    case ProductType.V_Station_Prox_FX_EXT_Search_Secugen:
                    case ProductType.V_Unit_Prox_Secugen:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_PROX:
                    case ProductType.MV_PRODUCT_4GLITE_SG_TA_PROX_NO_WIEG:
                        m_IsProxCardDevice = true;
                        break;
                    default:
                        m_IsProxCardDevice = false;
                        break;
                }

                // Sets IsDesfireCardSupported true only for the five products listed here; all
                // others get false.
                switch (Id)
                {
                    case ProductType.V_Station_MiFare_UPEK:
                    case ProductType.V_Unit_MiFARE_UPEK:
                    case ProductType.V_Station_MiFARE_Secugen:
                    case ProductType.V_Unit_MiFare_Secugen:
                    case ProductType.MV_PRODUCT_NGV_SG_VSTATION_MIFARE:
                        m_IsDesfireCardSupported = true;
                        break;
                    default:
                        m_IsDesfireCardSupported = false;
                        break;
                }

                // The status is the format when non-negative. Card-only products and failed
                // queries keep the previous value, which is 0 on a fresh instance.
                deviceError = BII_Get_Finger_Data_Format_MT(m_hUnit);
                if (!IsCardOnlyDevice)
                    if (deviceError >= 0)
                        m_fingerDataFormat = deviceError;

                BII_Sensor_Param sensorParam = new BII_Sensor_Param();

                // The sensor id is taken only for products that are not card-only and when the
                // query succeeds; otherwise GetRows and GetColumns keep their fallback sizes.
                deviceError = BII_Get_Sensor_ParametersEx_MT(m_hUnit, 0, ref sensorParam);
                if (!IsCardOnlyDevice)
                    if (deviceError >= 0)
                        m_sensorId = sensorParam.sensor;

                // Because this calls GetUnitInfo, a failed unit-information query makes
                // OpenConnection throw after the handle is already open.
                m_IsBackwardcompatible = IsBackwardCompatibleFirmware();

                if (Is4GLiteDevice)
                {
                    // Throws if the version call does not return 1, leaving the card-read flag at
                    // its previous value.
                    ReadFullVersionEx();
                    string[] mask = m_mask.ToString().Split('.');
                    // && binds tighter than ||, so card reading is off when the mask has three or
                    // more parts and the product is bio-only or the mask starts "4.6". Examples:
                    // "4.6.1" gives false; "4.7.0" on a non-bio-only product gives true; a
                    // two-part mask gives true.
                    if (mask != null && mask.Length > 2 && ((IsBioOnlyDevice || mask[0] == "4" && mask[1] == "6")))
                        m_IsCardReadSupported = false;
                    else
                        m_IsCardReadSupported = true;
                }
                else

                    m_IsCardReadSupported = false;
            }
        }

        /// <summary>
        /// Closes and zeroes the handle only when it is non-zero; IsConnectionEstablished is left
        /// as it was. If the close call throws, m_hUnit keeps its value, and the exception reaches
        /// the caller only when showError is true.
        /// </summary>
        public void CloseConnection(bool showError)
        {
            try
            {
                if (CheckConnection())
                {
                    BII_Close_Unit_MT(m_hUnit);
                    m_hUnit = IntPtr.Zero;
                }
            }
            catch
            {
                if (showError)
                    throw;
            }
        }

        /// <summary>
        /// Switches the unit to format 1 only when the cached format differs. m_fingerDataFormat is
        /// not updated, so SetFinger and SetIndex keep following the old value until the next open.
        /// </summary>
        public void ChangeFingerDataFormat()
        {
            CheckConnection();

            if (m_fingerDataFormat != 1)
            {
                int returnValue = BII_Set_Finger_Data_Format_MT(m_hUnit, 1, 0, 0);
                if (returnValue < 0)
                {
                    throw new System.Exception("Unable to set finger data format");
                }
            }
        }

        /// <summary>
        /// The branch follows the cached format. Formats other than 1, 5 and 6 return true without
        /// changing the template.
        /// </summary>
        public bool SetFinger(byte[] template, int templateIndex, byte finger)
        {
            CheckConnection();

            if (m_fingerDataFormat == 1)
                return (BII_TEM_Set_Finger_MT(template, finger) == 1);
            else if (m_fingerDataFormat == 5 || m_fingerDataFormat == 6)
                return (BII_UR_Set_Finger_MT(template, templateIndex, finger) == 1);
            else
                return true;

        }

        /// <summary>
        /// Products matched by Is50K use the bin variant with bin id 0. The raw native status is
        /// returned unchecked, so the caller must judge it.
        /// </summary>
        public int StartEnrollment(uint templateId)
        {

            CheckConnection();

            bool is50K = Is50K();

            int retValues;

            if (is50K == false)
                retValues = BII_Start_Enrollment_MT(m_hUnit, templateId, 1);
            else
                retValues = BII_Start_Enrollment_With_Bin_MT(m_hUnit, templateId, 0, 1);

            return retValues;
        }

        /// <summary>
        /// Maps sensor codes to image height. Example: sensors 149 to 153 and 156 give 120 rows,
        /// sensors 170 to 172 give 200, and any other code, including the initial 0, gives 144.
        /// </summary>
        public int GetRows()
        {
            int rows = 0;

            if (m_sensorId == 149 || m_sensorId == 150 || m_sensorId == 151 || m_sensorId == 152 || m_sensorId == 153 || m_sensorId == 156)
            {
                rows = 120;
            }
            else if (m_sensorId == 171 || m_sensorId == 172 || m_sensorId == 170)
            {
                rows = 200;
            }
            else
            {
                rows = 144;
            }

            return rows;
        }

        /// <summary>
        /// Width pairs with GetRows: sensors 170 to 172 give 136 columns, every other code gives
        /// 104. So sensor 171 yields a 200 by 136 image and sensor 150 a 120 by 104 image.
        /// </summary>
        public int GetColumns()
        {
            int columns = 0;

            if (m_sensorId == 171 || m_sensorId == 172 || m_sensorId == 170)
                columns = 136;
            else
                columns = 104;

            return columns;
        }

        /// <summary>
        /// Throws on a negative status. The struct is returned by value, so callers get a copy
        /// filled by this call.
        /// </summary>
        public BII_Unit_Info GetUnitInfo()
        {
            CheckConnection();

            var unitInfo = new BII_Unit_Info();
            int deviceError = BII_Get_Unit_Information_MT(m_hUnit, m_communicationOptions.ipAddress, ref unitInfo);
            if (deviceError < 0)
            {
                throw new System.Exception("Unable to retriev unit information.");
            }

            return unitInfo;

        }

        /// <summary>
        /// Allocates rows times columns bytes for the image, for example 144 by 104 is 14976 bytes,
        /// plus a 5000-byte template buffer. The template ref argument is not written; the enrolled
        /// bytes are in the returned object's template field.
        /// </summary>
        public BII_Enrolling_Template_Info FinishEnrollment(ref byte[] template, ref BII_Raw rawImageData, ref int quality, ref int content)
        {

            CheckConnection();

            var rawImage = new BII_Raw_Image();

            // nxPix takes the column count and nyPix the row count, matching the byte buffer sized
            // from both just below.
            rawImage.nxPix = GetColumns();
            rawImage.nyPix = GetRows();
            rawImage.bitsPerPixel = 8;
            rawImage.pImage = System.IntPtr.Zero;

            var byteimage = new byte[rawImage.nyPix * rawImage.nxPix];
            // The managed array is copied out for the native call, and the pointer obtained here
            // is released in the finally block below.
            rawImage.pImage = MarshalHelper.SerializeByteArrayToIntPtr(byteimage);

            var enrolledTemplate = new BII_Enrolling_Template_Info { template = new byte[5000] };

            BII_Raw fingerImage;
            try
            {
                // The choice between the two finish calls must match the one StartEnrollment made
                // with the same Is50K test.
                if (Is50K())
                    enrolledTemplate.result = BII_Finish_Enrollment_With_Bin_MT(m_hUnit, enrolledTemplate.template, ref rawImage, ref enrolledTemplate.quality, ref enrolledTemplate.content, 1);
                else
                    enrolledTemplate.result = BII_Finish_Enrollment_MT(m_hUnit, enrolledTemplate.template, ref rawImage, ref enrolledTemplate.quality, ref enrolledTemplate.content, 1);
                // Only statuses 1, -1025 and -1026 go on; any other status returns the object with
                // result set, while the ref image, quality and content arguments stay untouched.
                if (enrolledTemplate.result != 1 && enrolledTemplate.result != -1025 && enrolledTemplate.result != -1026)
                    return enrolledTemplate;
                try
                {
                    // If the format cannot be read, the exception is dropped and m_TemplateType
                    // keeps its previous value.
                    m_TemplateType = ReadTemplateFormat(enrolledTemplate.template);
                }
                catch(Exception)
                {
                    
                }
                

                // Copies the image written by the native call back into byteimage before the
                // unmanaged block is freed.
                MarshalHelper.DeserializeIntPtrToByteArray(rawImage.pImage, byteimage);

                fingerImage = new BII_Raw();
                fingerImage.nxPix = GetColumns();
                fingerImage.nyPix = GetRows();
                fingerImage.bitsPerPixel = 8;
                fingerImage.pImage = byteimage;
                enrolledTemplate.fingerImage = fingerImage;
                rawImageData = fingerImage;
                quality = enrolledTemplate.quality;
                content = enrolledTemplate.content;
            }
            finally
            {
                // Runs on the early return as well, so the unmanaged image buffer is released on
                // every path that allocated it.
                if (rawImage.pImage != System.IntPtr.Zero)
                {
                    MarshalHelper.FreeIntPtr(rawImage.pImage);
                }
            }


            return enrolledTemplate;
        }

        /// <summary>
        /// Uses no unit handle. A positive size from the null-buffer probe selects the
        /// variable-size decompressor; otherwise a fixed 104 by 144 decompression is tried. On
        /// failure the result has null image data and zero dimensions.
        /// </summary>
        public DSImageWithInfo GetImageFromTemplate(byte[] templateData)
        {

            int width = 0;
            int height = 0;

            var fpImage = new DSImageWithInfo();

            // The null buffer makes this call a size probe, and the width and height written
            // through the ref arguments are reused in the second call.
            int bufferSize = BII_Uncompress_User_Record_MT(templateData, 0, 0, ref width, ref height, null);
            if (bufferSize > 0)
            {
                byte[] unpackedImage = new byte[bufferSize];
                int returnValue = BII_Uncompress_User_Record_MT(templateData, 0, 0, ref width, ref height, unpackedImage);
                if (returnValue < 0)
                {
                    return fpImage;
                }

                fpImage.height = height;
                fpImage.width = width;
                fpImage.imageData = unpackedImage;
            }
            else
            {
                // Fixed fallback size: 104 by 144 gives a 14976-byte buffer, the size the fixed
                // decompressor is declared to need.
                int xRes = 104;
                int yRes = 144;
                byte[] unpackedImage = new byte[xRes * yRes];

                int returnValue = BII_Uncompress_MT(templateData, unpackedImage);
                if (returnValue < 0)
                {
                    fpImage.imageData = null;
                    return fpImage;
                }

                fpImage.height = yRes;
                fpImage.width = xRes;
                fpImage.imageData = unpackedImage;

            }


            return fpImage;
        }

        /// <summary>
        /// Statuses -750, -780 and -781 are returned to the caller instead of throwing, while zero
        /// and every other non-positive status throw.
        /// </summary>
        public int GetESITemplateAdminList(ref BII_AdminList[] templateList)
        {
            CheckConnection();
            
            int retVal = BII_ESI_Get_Template_Admin_List_MT(m_hUnit, templateList);

            if(retVal <= 0 && retVal != -750 && retVal != -780 && retVal != -781)
                throw new Exception("Exception while retrieving admin template list");
            return retVal;
        }

        /// <summary>
        /// Runs synchronously and accepts only status 2; any other value, including 1, throws with
        /// the numeric message.
        /// </summary>
        public void StartVerify(byte[] template)
        {
            CheckConnection();

            int deviceError = BII_Start_FPRVerify_Template_MT(m_hUnit, template, 0);
            if (deviceError != 2)
            {
                throw new System.Exception(GetErrorMessage(deviceError));
            }
        }

        /// <summary>
        /// Negative statuses throw. A positive status gives true and zero gives false.
        /// </summary>
        public bool FinishVerify()
        {
            CheckConnection();
            int score = 0;

            int deviceError = BII_Finish_FPRVerify_Template_MT(m_hUnit, ref score, 0);
            if (deviceError < 0)
            {
                throw new System.Exception(GetErrorMessage(deviceError));
            }

            return deviceError > 0;
        }

        /// <summary>
        /// The result array has one slot per template, but only the first slot is checked. An empty
        /// input list reaches the native call and then fails on templatesSentResult[0].
        /// </summary>
        public uint StoreTemplatesOn4GLiteUnit(BII_Template_CardOnly_Extended_Info_List[] templates)
        {
            CheckConnection();

            BII_Template_CardOnly_Extended_Info_Result[] templatesSentResult = new BII_Template_CardOnly_Extended_Info_Result[templates.Length];
            uint returnValue = BII_Store_Template_CardOnly_ExtendedInfo_MT(m_hUnit, templates.Length, 0, templates, templatesSentResult, 0);
            // Reinterprets the uint status as int, for example 0xFFFFFFFF becomes -1, so that
            // negative codes can be detected.
            if (unchecked((int)returnValue) < 0)
            {
                throw new System.Exception(GetErrorMessage(unchecked((int)returnValue)));
            }
            if (templatesSentResult[0].iResult < 0)
            {
                throw new System.Exception(GetErrorMessage(templatesSentResult[0].iResult));
            }
            return returnValue;
        }
        

        /// <summary>
        /// Uses the format argument rather than the cached one. Formats 1, 3 and 4 take the
        /// fixed-size call and every other value takes the universal-record call. Status -1007 is
        /// returned instead of thrown.
        /// </summary>
        public int SetSchedule(byte[] template, uint schedule, int fingerDataFormat)
        {
            int retVal = 0;
            switch (fingerDataFormat)
            {
                case 1: // TEM format
                case 3: // Search Template Binary 
                case 4: // Search Template Base64
                    retVal = BII_TEM_Set_Schedule_MT(template, (int)schedule);
                    break;
                case 2: // BUR
                case 5: // WSQ
                case 6: // FPImage
                default:
                    retVal = BII_UR_Set_Schedule_MT(template, schedule);
                    break;
            }

            if (retVal < 0 && retVal != -1007)
            {
                throw new System.Exception(GetErrorMessage(retVal));
            }
            return retVal;
        }

        /// <summary>
        /// Trims a buffer to the record size reported natively. For example, a 5000-byte enrollment
        /// buffer whose reported size is 348 yields a 348-byte copy. A reported size larger than
        /// the array makes Array.Copy throw.
        /// </summary>
        public byte[] RemoveExtraData(byte[] rawTemplateData)
        {
            uint templateSize;
            if (Is_UR_Valid(rawTemplateData))
            {
                templateSize = Get_UR_Size(rawTemplateData);
            }
            else
            {
                templateSize = Get_TEM_Size(rawTemplateData);
            }

            byte[] cleanTemplateData = new byte[templateSize];
            Array.Copy(rawTemplateData, 0, cleanTemplateData, 0, templateSize);

            return cleanTemplateData;
        }

        /// <summary>
        /// Only a return of exactly 1 counts as valid; any other value, including negative error
        /// codes, gives false.
        /// </summary>
        public bool Is_UR_Valid(byte[] UR)
        {
            
            int retVal = BII_UR_Is_Valid_MT(UR);// Universal templates have valid field TRUE
            if (retVal == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Throws unless the native status is exactly 1, so the size is returned only after a
        /// confirmed read.
        /// </summary>
        public uint Get_UR_Size(byte[] UR)
        {
            uint size = 0;
            int retVal = BII_UR_Get_Size_MT(UR, ref size);
            if (retVal != 1)
            {
                throw new System.Exception(GetErrorMessage(retVal));
            }
            return size;
        }

        public uint Get_TEM_Size(byte[] fixedSizeTemplate)
        {

            uint size = 0;
            int retVal = BII_TEM_Get_Size_MT(fixedSizeTemplate, ref size);
            if (retVal != 1)
            {
                throw new System.Exception(GetErrorMessage(retVal));
            }
            return size;
        }

        /// <summary>
        /// The instance argument is not used: the universal-record branch passes 0 as the current
        /// index. In the fixed-size branch, Convert.ToByte throws OverflowException for an index
        /// outside 0 to 255.
        /// </summary>
        public int SetIndex(byte[] template, int instance, int index)
        {
            int retVal = 1;
            if (FingerDataFormat == 1 || FingerDataFormat == 3 || FingerDataFormat == 4)
            {
                retVal = BII_TEM_Set_Index_MT(template, Convert.ToByte(index));

            }
            else
            {
                retVal = BII_UR_Set_Index_MT(template, 0, index);
            }
            if (retVal < 0)
            {
                throw new System.Exception(GetErrorMessage(retVal));
            }
            return retVal;
        }

        /// <summary>
        /// Reads the format directly from the unit on each call without changing the cached
        /// FingerDataFormat.
        /// </summary>
        public int GetFingerDataFormat()
        {

            CheckConnection();

            int retVal = BII_Get_Finger_Data_Format_MT(m_hUnit);

            if (retVal < 0)
            {
                throw new System.Exception(GetErrorMessage(retVal));
            }

            return retVal;
        }

        /// <summary>
        /// Clears the flag first, so a throw below leaves it false. Detection is switched off only
        /// when unit-type comparison is 1 and either the stored or the current state is 1.
        /// </summary>
        public void DisableAutoFingerDetect()
        {
            m_isAutoFingerDetectDisabled = false;

            BII_Auto_Fdetect autoFdetectMode = new BII_Auto_Fdetect();

            int retVal = BII_Get_Auto_Finger_Detect_State_MT(m_hUnit, ref autoFdetectMode);
            if (retVal < 0)
            {
                throw new System.Exception(GetErrorMessage(retVal));
            }
            if (this.m_unitType.comparison == 1)
            {
                if (autoFdetectMode.storedState == 1 || autoFdetectMode.currentState == 1)
                {
                    retVal = BII_Set_Auto_Finger_Detect_MT(m_hUnit, 0, 0);
                    if (retVal < 0)
                    {
                        throw new System.Exception(GetErrorMessage(retVal));
                    }
                    m_isAutoFingerDetectDisabled = true;
                }
            }
        }

        /// <summary>
        /// Does nothing unless DisableAutoFingerDetect switched detection off; the flag is cleared
        /// only after the native call succeeds.
        /// </summary>
        public void EnableAutoFingerDetect()
        {
            if (m_isAutoFingerDetectDisabled)
            {
                int retVal = BII_Set_Auto_Finger_Detect_MT(m_hUnit, 1, 0);
                if (retVal < 0)
                {
                    throw new System.Exception(GetErrorMessage(retVal));
                }
                m_isAutoFingerDetectDisabled = false;
            }
        }


        /// <summary>
        /// Negative statuses throw, 1 gives true, and any other non-negative status gives false.
        /// </summary>
        public bool CheckTemplate(UInt32 id, short index)
        {
            int retVal = BII_Check_Template_MT(m_hUnit, id, index);
            if (retVal < 0)
            {
                throw new System.Exception(GetErrorMessage(retVal));
            }
            return retVal == 1;
        }
        /// <summary>
        /// Returns the non-negative native status to the caller after throwing on negative ones.
        /// </summary>
        public int StoreTemplate(byte[] template)
        {
            Int32 option = 0;
            int retVal = BII_Send_Index_Template_MT(m_hUnit, template, option, 0);
            if (retVal < 0)
            {
                throw new System.Exception(GetErrorMessage(retVal));
            }
            return retVal;
        }

        public void GetSmartCardSerialNumberType(ref BII_Card_SerialNumber_Type m_SmartCardInfo)
        {
            CheckConnection();

            int retVal;
            // The struct is filled in place through the caller's ref argument; zero and negative
            // statuses both throw.
            retVal = BII_ESI_Read_Card_Serial_Num_Type_MT(m_hUnit, ref m_SmartCardInfo);
            if (retVal <= 0)
            {
                throw new System.Exception(GetErrorMessage(retVal));
            }
        }

        public bool IsSmartCardPresented()
        {
            CheckConnection();

            int retVal;
            // Never throws: zero and negative statuses, including errors, both give false.
            retVal = BII_ESI_Is_SmartCard_Present_MT(m_hUnit);
            if (retVal > 0)
            {
                return true;
            }
            return false;
        }

        public int GetIClassCSNMode()
        {
            CheckConnection();
            int CSNMode = 0;
            int retVal = BII_ESI_IClass_Get_Configure_CSN_Mode_MT(m_hUnit, ref CSNMode);
            if (retVal != 1)
            {
                throw new System.Exception(GetErrorMessage(retVal));
            }
            return CSNMode;
        }

        /// <summary>
        /// Requires status 1; any other result throws with the numeric message.
        /// </summary>
        public void SetSmartCardDetect(int mode)
        {
            CheckConnection();
            int retVal = BII_Set_SC_Detect_MT(m_hUnit, mode, 0);

            if (retVal != 1)
            {
                throw new System.Exception(GetErrorMessage(retVal));
            }
        }

        /// <summary>
        /// Reads two uint chunks and the ReadyForID status within a timeout of 12. It returns the
        /// ID as templateID, a string built from the chunks, and a 16-entry array whose first two
        /// entries hold the chunks.
        /// </summary>
        public InputWiegandInfo ReadPredefinedWiegandId()
        {

            CheckConnection();
            uint noOfWiegandBits = 0;
            UInt32 ReadyForID = 0;
            int timeout = 12;
            uint[] wiegandString = new uint[2];

            InputWiegandInfo wiegandInfo = new InputWiegandInfo();

            int retVal = BII_Get_Wiegand_String_MT(m_hUnit, wiegandString, ref noOfWiegandBits, ref ReadyForID, timeout);

            if (retVal < 0)
            {
                throw new System.Exception("Error in reading predefined wiegand string");
            }

            wiegandInfo.templateID = ReadyForID;
            wiegandInfo.wiegandString = ConvertExtendedIdToString(wiegandString, noOfWiegandBits);
            wiegandInfo.wiegandArray = new uint[16];
            wiegandInfo.wiegandArray[0] = wiegandString[0];
            wiegandInfo.wiegandArray[1] = wiegandString[1];
            // Replaces a null extendedID with an empty string so callers get a non-null value.
            if (wiegandInfo.extendedID == null)
                wiegandInfo.extendedID = String.Empty;

            return wiegandInfo;

        }
        public void ResetSiteKey()
        {
            CheckConnection();
            // Runs synchronously; any status other than 1 throws a fixed message.
            int retVal = BII_ESI_Reset_SiteKey_MT(m_hUnit,0);

            if(retVal != 1)
                throw new System.Exception("Error in reseting Site Key.");
        }

        /// <summary>
        /// Static, so it can run without an open unit. The native status is not checked, and the
        /// trimmed buffer text is returned, which is empty if nothing was written.
        /// </summary>
        public static string GetErrorCodeReason(int code)
        {
            StringBuilder errorString = new StringBuilder(255);
            int retVal = BII_Get_Error_String_MT(code, 0, errorString);
            return errorString.ToString().Trim();
        }

        public void SetSmartcardPassword(byte[] oldPrimary, byte[] newPrimary, byte[] secondaryPrimary)
        {
            CheckConnection();
            // Negative statuses throw with the native error text rather than the numeric message.
            int retVal = BII_ESI_Set_Smartcard_Password_MT(m_hUnit, oldPrimary, newPrimary, secondaryPrimary, 0);
            if (retVal < 0)
            {
                throw new System.Exception(GetErrorCodeReason(retVal));
            }
        }

        /// <summary>
        /// Delegates unchanged to Convert_Search_To_TEM.
        /// </summary>
        public byte[] ConvertToTEMTemplate(byte[] templateData)
        {
            return Convert_Search_To_TEM(templateData);
        }

        public byte[] Convert_Search_To_TEM(byte[] searchTemplate)
        {
            // Output is a fixed 348-byte buffer, and only status 1 is accepted.
            byte[] template = new byte[348];
            int retVal = BII_TEM_Convert_Search_Template_MT(searchTemplate, template);
            if (retVal != 1)
            {
                throw new System.Exception("Unable to convert search template to TEM");
            }
            return template;
        }
        public void StoreTemplateToSmartCard(byte[] primaryKey, byte[] templateToStore, int option)
        {
            CheckConnection();
            int retVal = BII_ESI_Send_Index_Template_MT(m_hUnit, primaryKey, templateToStore, option, 0);

            // Statuses 1 and 32 count as stored. Codes -714, -724 and -758 get specific messages,
            // and every other status throws a generic one.
            switch (retVal)
            {
                case 1:
                case 32:
                    break;
                case -714:
                    throw new Exception("No Available Space On SmartCard");
                case -724:
                    throw new Exception("Invalid option specified");
                case -758:
                    throw new Exception("Device is in read only mode");
                default:
                    throw new Exception("Unable To Store Template On SmartCard");

            }
        }

        public void GetSmartCardManufacturerInfo(ref BII_Smartcard_Manufacturer_Info manufacturerInfo)
        {
            CheckConnection();

            // Fills the caller's struct in place and throws on any negative status.
            int retVal = BII_ESI_Get_Smartcard_Manufacturer_Info_MT(m_hUnit, ref manufacturerInfo);
            if (retVal < 0)
            {
                throw new System.Exception("Unable To Retrieve Manufacturer Info");
            }
        }

        public TemplateFormat Get_UR_Type(byte[] UR)
        {
            int retVal = BII_UR_Get_Type_MT(UR);
            if (retVal == 5) /// MIFARE NEXT GENERATION (NEW DEVICES) FW Version 3.54-2
            {
                // Status 5 is remapped to 11 before the negative check, so that product reports
                // format 11. Other non-negative values, such as 3, are cast unchanged.
                retVal = 11; // Originally was mapped to 4, 4 is mapped to BIO Primery in SecureAdmin Lib.
            }
            if (retVal < 0)
            {
                throw new System.Exception("Unable to get UR Type");
            }

            return (TemplateFormat)retVal;
        }


        /// <summary>
        /// Record validity picks between the universal and fixed-size type queries; either path
        /// throws when its query returns a negative value.
        /// </summary>
        public TemplateFormat ReadTemplateFormat(byte[] rawTemplateData)
        {
            if (Is_UR_Valid(rawTemplateData))
            {
                return Get_UR_Type(rawTemplateData);
            }
            else
            {
                return Get_TEM_Type(rawTemplateData);
            }
        }

        public TemplateFormat Get_TEM_Type(byte[] fixedSizeTemplate)
        {
            int retVal = BII_TEM_Get_Type_MT(fixedSizeTemplate);
            if (retVal < 0)
            {
                throw new System.Exception("Unable to get template type from fixed size Template");
            }

            return (TemplateFormat)retVal;
        }

        /// <summary>
        /// Reorders the card's serialNumber bytes and reads them with BitConverter in machine byte
        /// order. Type 1 reads the first four bytes; on a little-endian machine 01 02 03 04 gives
        /// 67305985. Type 3 and every other type read eight bytes.
        /// </summary>
        public string GetActualSmartCardSerialNumber(int type)
        {

            var manufacturerInfo = new BII_Smartcard_Manufacturer_Info();
            GetSmartCardManufacturerInfo(ref manufacturerInfo);
            UInt64 serial = (UInt64)0;
            if (type == 1)//Mifare
            {
                byte[] valueArray = new byte[4];
                Array.Copy(manufacturerInfo.serialNumber, 0, valueArray, 0, 4);
                serial = BitConverter.ToUInt32(valueArray, 0);
            }
            else if (type == 3) //iClass
                //Wiegand Matching Support
            {
                // Shifts the first seven bytes one place right into a zeroed array of the same
                // length, so byte 0 becomes zero before the reordering below.
                byte[] temp = new byte[manufacturerInfo.serialNumber.Length];
                Array.Copy(manufacturerInfo.serialNumber, 0, temp, 1, 7);
                Array.Copy(temp, 0, manufacturerInfo.serialNumber, 0, temp.Length);
                // For an 8-byte array, the two half reversals followed by the full reversal swap
                // the 4-byte halves: a0 to a7 becomes a4 a5 a6 a7 a0 a1 a2 a3.
                Array.Reverse(manufacturerInfo.serialNumber, 0, 4);
                Array.Reverse(manufacturerInfo.serialNumber, 4, 4);
                Array.Reverse(manufacturerInfo.serialNumber);
                serial = BitConverter.ToUInt64(manufacturerInfo.serialNumber, 0);
            }
            else// DESFire
            {
                //Correcting the response before sending it to CCM
                Array.Reverse(manufacturerInfo.serialNumber, 0, 4);
                // Same half swap as the type 3 branch, without the one-byte shift, when the array
                // is 8 bytes long.
                Array.Reverse(manufacturerInfo.serialNumber, 4, 4);
                Array.Reverse(manufacturerInfo.serialNumber);



                serial = BitConverter.ToUInt64(manufacturerInfo.serialNumber, 0);
            }
            return serial.ToString();
        }

        public byte[] GetPrimarySiteKey()
        {
            try
            {
                // The relative path resolves against the process's current directory. Only the
                // first 16 bytes are returned, and a shorter file returns all of its bytes.
                if (System.IO.File.Exists("SiteKey.bin"))
                {
                    byte[] key = System.IO.File.ReadAllBytes("SiteKey.bin");
                    return key.Take(16).ToArray();
                }
                else
                    throw new System.Exception("Site Key does not exist. Please create Site Key.");
            }
            catch (System.Exception ex)
            {
                // Every failure, including the missing-file exception thrown just above, is
                // replaced by this one message without the inner exception.
                throw new System.Exception("Site Key file not found or Error while reading Site Key.");
            }
        }

        public int Set_TEM_Index(byte[] fixedSizeTemplate, int index)
        {
            // Takes byte 0 of the int's bytes, which is the low-order byte on a little-endian
            // machine. For example, 258 gives 2, and no overflow check is made, unlike SetIndex.
            byte[] byteArray = BitConverter.GetBytes(index);
            byte byteIndex = byteArray[0];
            int retVal = BII_TEM_Set_Index_MT(fixedSizeTemplate, byteIndex);
            if (retVal != 1)
            {
                throw new System.Exception("Unable to set template index to fixed size Template");
            }

            return retVal;
        }

        public int Get_UR_Index(byte[] UR, int instance)
        {

            int index = 0;
            // Throws unless the status is exactly 1; the index is read from the ref argument.
            int retVal = BII_UR_Get_Index_MT(UR, instance, ref index);
            if (retVal != 1)
            {
                throw new System.Exception("Unable to get Index from UR Template");
            }
            return index;
        }

        public int Set_UR_Index(byte[] UR, int instance, int index)
        {

            // Returns the index passed in rather than the native status, once status 1 is
            // confirmed.
            int retVal = BII_UR_Set_Index_MT(UR, instance, index);

            if (retVal != 1)
            {
                throw new System.Exception("Unable to set Index to UR Template");
            }
            return index;
        }

        public void ResetSmartCard(byte[] primarySiteKey, int code)
        {
            CheckConnection();
            // Any positive status returns normally. Codes -758 and -780 get specific messages, and
            // all other statuses throw a generic one.
            int retVal = BII_ESI_Unsecure_Smartcard_MT(m_hUnit, primarySiteKey, code, 0);

            if (retVal > 0)
            {
                return;
            }
            if (retVal == -758)
            {
                throw new System.Exception("Device is in read only mode");
            }
            if (retVal == -780)
            {
                throw new System.Exception("DESFire card was not secured");
            }
            throw new System.Exception("Unable to Reset Smartcard");
        }

        public int UpdateEnrollment(byte[] oldUserRecord, byte[] enrolledUserRecord, byte[] newRecord)
        {
            // The insert path is used only when both records read as BSE1; any other pair is
            // appended. Both format reads throw on invalid input before anything is written.
            var tempType = ReadTemplateFormat(oldUserRecord);
            var tempType1 = ReadTemplateFormat(enrolledUserRecord);
            if (tempType == TemplateFormat.BSE1 && tempType1 == TemplateFormat.BSE1)
                return InsertUserRecordEnrollment(newRecord, oldUserRecord, enrolledUserRecord);
            else
                return InsertBUREnrollment(newRecord, oldUserRecord, enrolledUserRecord);
        }

        //********************************************Smartcard Functions**************************************************

        public byte[] GetTemplateFromSC(byte[] primarykey, uint templateId, int templateIndex)
        {
            // Fixed-size formats fill this 6000-byte buffer in place. Other formats replace it
            // with an array sized from the user-record size query.
            byte[] template = new byte[6000];
            if (IsFixedSizeTemplate())
            {
                GetTemplate(primarykey, templateId, templateIndex, template);
            }

            else
            {
                int userRecordSize = GetUserRecordSize();
                // A negative size throws with the native text. A size of zero passes here, but the
                // helpers below reject it.
                if (userRecordSize < 0)
                {
                    throw new System.Exception(GetErrorCodeReason(userRecordSize));
                }

                // BSE1 records are fetched without templateIndex; every other non-fixed format
                // downloads the universal template at that index.
                if (m_TemplateType == TemplateFormat.BSE1)
                    template = GetUserRecord(primarykey, templateId, userRecordSize);
                else
                    template = GetUniversalTemplate(primarykey, templateId, templateIndex, userRecordSize);

            }
            return template;
        }

        public byte[] GetUniversalTemplate(byte[] primaryKey, uint templateId, int templateIndex, int templateSize)
        {
            CheckConnection();
            // Zero or negative sizes throw before any native call, so the buffer is never
            // allocated empty.
            if (templateSize > 0)
            {
                byte[] template = new byte[templateSize];
                int retVal = BII_ESI_Download_Universal_Template_From_SmartCard_MT(m_hUnit, primaryKey, templateId, templateIndex, template);
                if (retVal != 1)
                {
                    throw new System.Exception(GetErrorCodeReason(retVal));
                }
                return template;
            }
            else
                throw new System.Exception("Unable to retrieve user record size");
        }

        public byte[] GetUserRecord(byte[] primaryKey, uint templateId, int templateSize)
        {
            CheckConnection();
            // Like GetUniversalTemplate, this requires a positive size and a native status of
            // exactly 1.
            if (templateSize > 0)
            {
                byte[] template = new byte[templateSize];
                int retVal = BII_ESI_Get_User_Record_MT(m_hUnit, primaryKey, templateId, template);
                if (retVal != 1)
                {
                    throw new System.Exception(GetErrorCodeReason(retVal));
                }
                return template;
            }
            else
                throw new System.Exception("Unable to retrieve user record size");
        }

        public int GetUserRecordSize()
        {
            CheckConnection();
            // Returns the raw value, leaving callers to treat negative values as error codes.
            int size = BII_ESI_Get_User_Record_Size_MT(m_hUnit);
            return size;
        }

        public void GetTemplate(byte[] primarykey, uint templateNumber, int templateIndex, byte[] template)
        {
            CheckConnection();
            // Writes into the caller's buffer in place and throws on negative statuses only.
            int retVal = BII_ESI_Get_Template_MT(m_hUnit, primarykey, templateNumber, templateIndex, template);
            if (retVal < 0)
            {
                throw new System.Exception(GetErrorCodeReason(retVal));
            }
        }

        public int InsertUserRecordEnrollment(byte[] newUserRecord, byte[] oldUserRecord, byte[] enrolledUserRecord)
        {
            int index = -1;
            // Index -1 is passed unchanged, and status -1100 is returned instead of thrown.
            int retVal = BII_Insert_User_Record_Enrollment_MT(newUserRecord, oldUserRecord, enrolledUserRecord, index);
            if (retVal < 0 && retVal != -1100)
            {
                throw new System.Exception("Unable to insert user record enrollment");
            }
            return retVal;
        }

        public static int InsertBUREnrollment(byte[] newUserRecord, byte[] oldUserRecord, byte[] enrolledUserRecord)
        {
            // Static and handle-free; it maps its arguments onto BII_UR_Append_MT's old, enrolled,
            // new order and tolerates -1100.
            int retVal = BII_UR_Append_MT(oldUserRecord, enrolledUserRecord, newUserRecord);
            if (retVal < 0 && retVal != -1100)
            {
                throw new System.Exception("Unable to insert user record enrollment");
            }
            return retVal;
        }
        private bool Is50K()
        {
            // Compares the raw product number with six values; for example, product 171 makes
            // enrollment use the bin variants.
            return (m_unitType.product == 151 ||
                                m_unitType.product == 155 ||
                                m_unitType.product == 171 ||
                                m_unitType.product == 175 ||
                                m_unitType.product == 301 ||
                                m_unitType.product == 305);
        }
        private void ReadFullVersionEx()
        {
            CheckConnection();

            // The builders must exist before the native call, so they are created or emptied here
            // first.
            InitVersionStringsEx();
            int deviceError = BII_Full_Version_MV1200Ex_MT(m_hUnit, m_mask, m_majorVersion, m_minorVersion, m_kernelVersionEx, m_fpgaVersionEx, m_LCDVersionEx);

            if (deviceError != 1)
                throw new System.Exception("Unable to retreive Full VersionEx");
        }

        /// <summary>
        /// Each builder is created once with VersionBufferSize capacity and emptied on later calls,
        /// so text from an earlier read does not remain before the native call writes into it.
        /// </summary>
        private void InitVersionStringsEx()
        {
            if (m_fpgaVersionEx == null)
            {
                m_fpgaVersionEx = new StringBuilder(VersionBufferSize);
            }
            else
            {
                m_fpgaVersionEx.Remove(0, m_fpgaVersionEx.Length);
            }

            if (m_LCDVersionEx == null)
            {
                m_LCDVersionEx = new StringBuilder(VersionBufferSize);
            }
            else
            {
                m_LCDVersionEx.Remove(0, m_LCDVersionEx.Length);
            }

            if (m_kernelVersionEx == null)
            {
                m_kernelVersionEx = new StringBuilder(VersionBufferSize);
            }
            else
            {
                m_kernelVersionEx.Remove(0, m_kernelVersionEx.Length);
            }

            if (m_majorVersion == null)
            {
                m_majorVersion = new StringBuilder(VersionBufferSize);
            }
            else
            {
                m_majorVersion.Remove(0, m_majorVersion.Length);
            }

            if (m_minorVersion == null)
            {
                m_minorVersion = new StringBuilder(VersionBufferSize);
            }
            else
            {
                m_minorVersion.Remove(0, m_minorVersion.Length);
            }

            if (m_mask == null)
            {
                m_mask = new StringBuilder(VersionBufferSize);
            }
            else
            {
                m_mask.Remove(0, m_mask.Length);
            }
        }

        //Universal Template Functions
        public uint Get_UR_ID(byte[] UR)
        {

            // Throws unless the status is exactly 1; the ID comes from the ref argument.
            uint id = 0;
            int retVal = BII_UR_Get_Id_MT(UR, ref id);
            if (retVal != 1)
            {
                throw new System.Exception("Unable to get ID from UR Template");
            }
            return id;
        }

        public int Set_UR_ID(byte[] UR, uint id)
        {

            // The uint id widens to the ulong parameter without loss; only status 1 counts as
            // success.
            int retVal = BII_UR_Set_Id_MT(UR, id);

            if (retVal != 1)
            {
                throw new System.Exception("Unable to set ID to UR Template");
            }
            return retVal;
        }

        private int GetIndex(byte[] template, int instance)
        {

            int retval = 1;
            int index = 0;
            // Unlike Get_UR_Index, this throws only on negative statuses, so non-negative statuses
            // other than 1 still return the index.
            retval = BII_UR_Get_Index_MT(template, instance, ref index);
            if (retval < 0)
            {
                throw new System.Exception(GetErrorMessage(retval));
            }
            return index;
        }

        private static string ConvertExtendedIdToString(uint[] extendedIDChunks, uint noOfBytes)
        {

            // Wraps the chunk array in a LargeInteger and returns its StringRep; noOfBytes does
            // not affect the result.
            var extendedID = new LargeInteger();
            extendedID.data = extendedIDChunks;

            string strExtendedID = extendedID.StringRep();
            return strExtendedID;
        }

        /// <summary>
        /// Products not listed make OpenConnection close the handle and throw "Device not
        /// supported".
        /// </summary>
        private bool IsProductSupported(ProductType productType)
        {
            switch (productType)
            {
                case ProductType.V_Unit_PASSFX_UPEK:
                case ProductType.V_Unit_Prox_UPEK:
                case ProductType.V_Unit_MiFARE_UPEK:
                case ProductType.V_Unit_iCLASS_DESFire_UPEK:
                case ProductType.V_Station_Base_UPEK:
                case ProductType.V_Station_Extended_Search_UPEK:
                case ProductType.V_Station_Prox_UPEK:
                case ProductType.V_Station_MiFare_UPEK:
                case ProductType.V_Station_iClass_DESFire_UPEK:
                case ProductType.V_Station_Prox_FX_EXT_Search_UPEK:

                case ProductType.V_Unit_MiFare_Secugen:
                case ProductType.V_Unit_Pass_FX_Secugen:
                case ProductType.V_Unit_Prox_Secugen:
                case ProductType.V_Unit_iClass_DESFire_Secugen:
                case ProductType.V_Station_Base_Secugen:
                case ProductType.V_Station_Extended_Search_Secugen:
                case ProductType.V_Station_Prox_Secugen:
                case ProductType.V_Station_MiFARE_Secugen:
                case ProductType.V_Station_iClass_DESFire_Secugen:
                case ProductType.V_Station_Prox_FX_EXT_Search_Secugen:

                case ProductType.TWIC_PIV_Station_MiFARE_UPEK:
                case ProductType.TWIC_Station_MiFARE_LUMIDIGM:

                case ProductType.MV_PRODUCT_NGV_SG_VSTATION_BASE:
                case ProductType.MV_PRODUCT_NGV_SG_VSTATION_EXT_SEARCH:
                case ProductType.MV_PRODUCT_NGV_SG_VSTATION_PROX:
                case ProductType.MV_PRODUCT_NGV_SG_VSTATION_MIFARE:
                case ProductType.MV_PRODUCT_NGV_SG_VSTATION_ICLASS_DESFIRE:
                case ProductType.MV_PRODUCT_NGV_SG_VSTATION_PROX_FX_EXT_SEARCH:
                //4G Lite Devices
                case ProductType.MV_PRODUCT_4GLITE_ACCESS_ICLASS_MIFARE_DESFIRE:
                case ProductType.MV_PRODUCT_4GLITE_ACCESS_PROX:
                case ProductType.MV_PRODUCT_4GLITE_ACCESS_ICLASS_MIFARE_DESFIRE_WITHOUT_WIEGAND:
                case ProductType.MV_PRODUCT_4GLITE_ACCESS_PROX_WITHOUT_WIEGAND:
                case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_PASS_FX:
                case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_PROX_FX:
                case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_SMART:
                case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_PASS_FX_WITHOUT_WIEGAND:
                case ProductType.MV_PRODUCT_4GLITE_SG_ACCESS_SMART_WITHOUT_WIEGAND:
                case ProductType.MV_PRODUCT_4GLITE_SG_TA_BASE:
                case ProductType.MV_PRODUCT_4GLITE_SG_TA_PROX:
                case ProductType.MV_PRODUCT_4GLITE_SG_TA_ICLASS_MIFARE_DESFIRE:
                case ProductType.MV_PRODUCT_4GLITE_SG_TA_BASE_NO_WIEG:
                case ProductType.MV_PRODUCT_4GLITE_SG_TA_PROX_NO_WIEG:
                case ProductType.MV_PRODUCT_4GLITE_SG_TA_ICLASS_MIFARE_DESFIRE_NO_WIEG:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Card-only products are the four non-SG Is4GLiteDevice access models. OpenConnection
        /// skips the finger-format and sensor reads for them.
        /// </summary>
        private bool IsCardOnlyProduct(ProductType productType)
        {
            switch (productType)
            {
                case ProductType.MV_PRODUCT_4GLITE_ACCESS_ICLASS_MIFARE_DESFIRE:
                case ProductType.MV_PRODUCT_4GLITE_ACCESS_PROX:
                case ProductType.MV_PRODUCT_4GLITE_ACCESS_ICLASS_MIFARE_DESFIRE_WITHOUT_WIEGAND:
                case ProductType.MV_PRODUCT_4GLITE_ACCESS_PROX_WITHOUT_WIEGAND:
                    return true;
                default:
                    return false;
            }
        }
        #endregion
        
    }
}
