/*
 * Declares the PC/SC types that the reader code exchanges with winscard. These are the
 * reader-state structure and the integer codes for errors, protocols, share modes, attributes,
 * scopes and card states. The field order and types must match the native structure, because it is
 * marshaled sequentially.
 */
using System;
using System.Runtime.InteropServices;

namespace PrilaRio.HID.OmniKey
{
    /// <summary>
    /// PC/SC reader state (SCARD_READERSTATE of winscard.h).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal struct SCARD_READERSTATE
    {
        public string szReader;
        public IntPtr pvUserData;
        public uint dwCurrentState;
        public uint dwEventState;
        public uint cbAtr;
        /// <summary>
        /// The native structure holds a 36-byte ATR buffer inline, so the array is marshaled by
        /// value with exactly that size. cbAtr gives how many of those bytes are valid.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36)]
        public byte[] rgbAtr;
    }

    internal enum SCardError : int
    {
        Success = 0,
        Unknown = unchecked((int)0x80100014)
    }

    internal enum SCardProtocol : int
    {
        SCARD_PROTOCOL_T0 = 0x0001,
        SCARD_PROTOCOL_T1 = 0x0002
    }

    internal enum SCardShare : int
    {
        SCARD_SHARE_EXCLUSIVE = 1,
        SCARD_SHARE_SHARED = 2,
        SCARD_UNPOWER_CARD = 2
    }

    internal enum SmartCard_Attribute : int
    {
        SCARD_ATTR_ATR_STRING = 0x00090303
    }

    internal enum Context_Scope : int
    {
        SCARD_SCOPE_USER = 0,
        SCARD_SCOPE_SYSTEM = 2
    }

    /// <summary>
    /// These values combine with bitwise OR. Because UNAWARE is zero, HasFlag(UNAWARE) is always
    /// true, so test for it by comparing the whole value with zero.
    /// </summary>
    [Flags]
    internal enum SCardState : uint
    {
        SCARD_STATE_UNAWARE = 0x0000,
        SCARD_STATE_EMPTY = 0x0010,
        SCARD_STATE_PRESENT = 0x0020,
        SCARD_STATE_MUTE = 0x0200
    }
}
