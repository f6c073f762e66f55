/*
 * Types shared across the program. A static holder keeps the last chosen user-record and
 * smart-card options. There is a completion event-handler delegate, the fingerprint unit's
 * enumerations, and a local copy of the OLE picture dispatch interface. Marking that interface
 * with TypeIdentifier, ComImport and its GUID makes it type-equivalent to other declarations of
 * the same interface. This lets picture objects from the print engine's events be used as this
 * type.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{

    /// <summary>
    /// This static class holds locally selected UserRecordOptions and SmartCardDataOptions.
    /// </summary>
    public static class UserRecordOptions
    {
        /// <summary>
        /// These are process-wide fields with no locking. Until something assigns them, they hold
        /// AddToSmartCard and StoreExistingUserRecord, the members numbered 0.
        /// </summary>
        public static UserRecordOption LastSelectedURO;
        public static SmartCardDataOption SmartCardData;
    }
}

namespace PrilaRio.dnaFusion.Flex.Companion.HandKey2
{
    /// <summary>
    /// This handler shape receives the sender and an OnCompletedEventArgs.
    /// </summary>
    public delegate void OnCompletedEventHandler(object sender, OnCompletedEventArgs e);
}
#pragma warning disable 1591

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{
    /// <summary>
    /// The values are neither contiguous nor in order, so only the explicit numbers tie a member to
    /// a value. Reordering members does not change them.
    /// </summary>
    public enum Sensor
    {
        Varidicom = 1,
        Infineon = 2,
        Polariod = 3,
        Authentec = 4,
        UPEK_TCS1_VUR = 137,
        UPEK_TCS1_TEM = 136,
        UPEK_TCS1_BUR = 102,
        UPEK_TCS1_EIM_VUR_Legacy = 143,
        UPEK_TCS1_EIM_VUR = 144,
        UPEK_TCS1_EIM_TEM = 145,
        Secugen_VUR = 149,
        Secugen_TEM = 151,
        Secugen_BUR = 150,
        UPEK_TCS2_VUR = 154,
        UPEK_TCS2_TEM = 155,
        LUMIDIGM_VUR = 170,
        LUMIDIGM_BUR = 171,
        LUMIDIGM_TEM = 172,
        SECUGEN_OOP3M_VUR = 152,
        SECUGEN_OOP3M_TEM = 153,
        SECUGEN_OOP3M_VUR_Legacy = 156,
    }

    public enum SmartCardDataOption
    {
        StoreExistingUserRecord = 0,
        StoreNewUserRecord = 1,
    }

    public enum TemplateFormat
    {
        /// <summary>
        /// NA is -1, but default(TemplateFormat) is 0, which is OneToOneUserRecord. An unset field
        /// therefore reads as a real format, not as NA.
        /// </summary>
        NA = -1,
        OneToOneUserRecord = 0,
        OneToOneTemplate = 1,
        ANSITemplate = 2,
        OneTo500Template = 3,
        OneTo200Template = 4,
        OneToOneUniversalTemplate = 5,
        OneToManyUniversalTemplate = 6,
        MinutiaeUserRecord = 11,
        BSE1 = 12,
    }

    public enum UserRecordOption
    {
        AddToSmartCard = 0,
        OverwriteOnSmartCard = 1,
    }
}
#pragma warning disable 1591

namespace stdole
{
    /// <summary>
    /// The GUID and TypeIdentifier make the runtime treat this declaration and any other with the
    /// same GUID as one type.
    /// </summary>
    [ComImport]
    [Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB")]
    [DefaultMember("Handle")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface IPictureDisp
    {
        // Properties
        int Handle
        {
            // Dispatch ID 0 is the default member, which agrees with DefaultMember("Handle") on
            // the interface.
            [DispId(0)]
            get;
        }

        int hPal
        {
            // The getter and setter share dispatch ID 2, as a property get and put on one dispatch
            // member.
            [DispId(2)]
            get;
            [DispId(2)]
            set;
        }

        short Type
        {
            [DispId(3)]
            get;
        }
    }
}
#pragma warning restore 1591
