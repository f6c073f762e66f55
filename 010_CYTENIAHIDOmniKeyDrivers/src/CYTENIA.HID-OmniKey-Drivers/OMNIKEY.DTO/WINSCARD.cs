/*
 * Declares P/Invoke entry points into the Windows smart card API, which OMNIKEY uses to open and
 * release a context, list readers, connect, read the ATR attribute, watch reader state and
 * disconnect. Handles are passed as 32-bit ints, and the calls return PC/SC status codes, with 0
 * meaning success.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace PrilaRio.HID.OmniKey
{
    internal sealed class WINSCARD
    {
        #region OMNIKEY

        [DllImport("WINSCARD.dll", SetLastError = false)]
        public static extern int SCardEstablishContext(
            int dwScope,
            int pvReserved1,
            int pvReserved2,
            out int phContext);

        [DllImport("WINSCARD.dll",
            SetLastError = false)]
        public static extern int SCardReleaseContext(
            int hContext);


        /// <summary>
        /// CharSet.Ansi with ExactSpelling false binds the ANSI entry point, so the byte buffer
        /// comes back holding single-byte reader names. Pass a null buffer first to learn the
        /// needed length in pcchReaders.
        /// </summary>
        [DllImport("winscard.dll", CharSet = CharSet.Ansi, SetLastError = false, ExactSpelling = false)]
        public static extern int SCardListReaders(
            int hContext,
            byte[] mszGroups,
            byte[] mszReaders,
            ref uint pcchReaders);

        [DllImport("WINSCARD.dll", CharSet = CharSet.Ansi, SetLastError = false)]
        public static extern int SCardConnect(
            int hContext,
            string szReader,
            int dwShareMode,
            int dwPreferredProtocols,
            ref int hCard,
            ref int dwActiveProtocol);

        [DllImport("WINSCARD.dll", SetLastError = true)]
        public static extern int SCardGetAttrib(
            int hCard,
            int dwAttrId,
            byte[] pbAttr,
            ref int pcbAttrLen);

        [DllImport("WINSCARD.dll",
            SetLastError = false)]
        public static extern int SCardBeginTransaction(
            int hCard);

        /// <summary>
        /// A dwTimeout of 0 returns at once. The array is marshalled in and out, so dwEventState
        /// comes back filled in the caller's array.
        /// </summary>
        [DllImport("WINSCARD.DLL", EntryPoint = "SCardGetStatusChange", CharSet = CharSet.Auto)]
        public static extern uint SCardGetStatusChange(int hContext,
                                                      uint dwTimeout,
                                                      [In, Out] SCARD_READERSTATE[] rgReaderStates,
                                                      uint cReaders);

        [DllImport("WINSCARD.dll",
            SetLastError = false)]
        public static extern int SCardDisconnect(
            int hCard,
            int dwDisposition);
        #endregion Imported Methods
    }
}
