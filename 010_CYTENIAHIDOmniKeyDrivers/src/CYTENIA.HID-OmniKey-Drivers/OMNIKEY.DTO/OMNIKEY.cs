/*
 * Talks to a contactless OMNIKEY reader through the PC/SC functions in WINSCARD and the reader's
 * own SCardCLICCTransmit call, so it can connect to a card, open an encrypted session and read
 * blocks. The constructor opens a PC/SC context and selects the reader whose name starts with a
 * fixed prefix. PollForCard connects and stores the ATR, which fills the Card handle that every
 * transmit uses. StartSession, AuthHIDEncrypt and ReadHIDEncrypt must run in that order: each
 * needs the SessionKey and ManageSessionResponse left by the step before, and each replaces
 * ManageSessionResponse with the card's decrypted reply. Dispose ends any session, disconnects and
 * releases the context, and an optional DispatcherTimer watches for cards being inserted and
 * removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Threading;
using System.Windows.Threading;
using System.Runtime.InteropServices;

namespace PrilaRio.HID.OmniKey
{
    /// <summary>
    /// Represents the class that allows connections to the OMNIKEY readers.
    /// </summary>
    /// <remarks>
    /// This class is based off the original sample code.
    /// </remarks>
    internal class OMNIKEY : INotifyPropertyChanged, IDisposable
    {
        #region Constants

        #region Encryption Keys & Values

        //DES
        public static readonly byte[] IVDES = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
        public static readonly byte[] ReadKeyDES = new byte[8] { 0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xCD, 0xEF };
        /// <summary>
        /// Fixed DES key that CreateInitialSessionKey uses to derive the second half of the session
        /// key.
        /// </summary>
        public static readonly byte[] WriteKeyDES = new byte[8] { 0xFE, 0xDC, 0xBA, 0x98, 0x76, 0x54, 0x32, 0x10 };

        //Triple DES
        public static readonly byte[] IV3DES = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
        public static readonly byte[] ReadKey3DES = new byte[16] { 0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xCD, 0xEF, 0x10, 0x32, 0x54, 0x76, 0x98, 0xBA, 0xDC, 0xFE };
        /// <summary>
        /// Fixed 16-byte Triple DES key that CreateInitialSessionKey uses to encrypt the
        /// session-open payload sent by StartSession.
        /// </summary>
        public static readonly byte[] WriteKey3DES = new byte[16] { 0xFE, 0xDC, 0xBA, 0x98, 0x76, 0x54, 0x32, 0x10, 0xEF, 0xCD, 0xAB, 0x89, 0x67, 0x45, 0x23, 0x01 };

        #endregion "Encryption Keys & Values"

        #endregion "Constants"

        #region Enums

        //Instruction values
        private enum Instructions : byte
        {
            GetKeySlotInfo = 0xC4,
            /// <summary>
            /// INS byte, sent as the second byte of each command built below. ManageSession opens a
            /// session with P1 0x00 in StartSession and closes it with P1 0x01 in EndSession.
            /// </summary>
            ManageSession = 0x72,
            LoadKey = 0x82,
            SelectPage = 0xA6,
            Authenticate = 0x88,
            Read = 0xB0,
            Update = 0xD6,
            UpdateCardKey = 0x24
        }

        //Operation values
        private enum Operation : byte
        {
            /// <summary>
            /// CLA byte. Secure marks commands whose payload is encrypted with the session key.
            /// Standard's value is also reused as P1 in ReadHIDEncrypt to flag encrypted
            /// application data.
            /// </summary>
            Standard = 0x80,
            Secure = 0x84
        }
        #endregion "Enums"

        #region Interop

        /// <summary>
        /// Sends a command APDU to the connected card and writes the reply into pucReceivedData,
        /// with pulReceivedDataBufLen going in as the buffer size. Callers here judge the outcome
        /// from the status bytes through ValidateResponse, not from this return value.
        /// </summary>
        [DllImport("SCARDSYN.dll", EntryPoint = "SCardCLICCTransmit")]
        private static extern Int64 SCardCLICCTransmit(Int32 ulHandleCard, byte[] pucSendData, Int32 ulSendDataBufLen, byte[] pucReceivedData, ref Int32 pulReceivedDataBufLen);
        #endregion "Interop"

        #region Fields
        /// <summary>
        /// PC/SC context handle. 0 means none is open, and Dispose checks for that before releasing
        /// it.
        /// </summary>
        private Int32 Context;
        /// <summary>
        /// Card handle that SCardConnect sets in PollForCard and that every transmit uses. 0 means
        /// not connected, which DisconnectCard relies on.
        /// </summary>
        private Int32 Card;

        private List<String> _Readers;
        private String _SelectedReader;
        public byte[] _ATR;
        public byte[] _BlockData;
        private String _Response;

        /// <summary>
        /// 16-byte Triple DES key: the 8 RandomData bytes followed by 8 bytes derived in
        /// CreateInitialSessionKey. It is null until StartSession runs, and Dispose sends
        /// EndSession only when it is set.
        /// </summary>
        private List<byte> _SessionKey;
        /// <summary>
        /// Backing store for RandomData. It stays null until first read and is nulled again by
        /// Clear.
        /// </summary>
        private byte[] _RandomData;

        /// <summary>
        /// Last decrypted card reply in the session chain. ManagedSessionKey reads its bytes 2 and
        /// 3, and each successful secure command overwrites it.
        /// </summary>
        private byte[] _ManageSessionResponse;
        private byte[] _CardData;

        /// <summary>
        /// Null means not yet determined. ReadHIDEncrypt probes once to set it, and Clear resets it
        /// to null.
        /// </summary>
        private bool? _IsPACApplicationEncrypted = null;

        private bool _IsCardPresent;
        private HIDAuthStage _AuthStage;

        // Card status structure
        SCARD_READERSTATE[] ReaderStates = new SCARD_READERSTATE[1];

        #endregion "Fields"

        #region Constructors

        public OMNIKEY()
        {
            // If the context fails to open, Readers and SelectedReader stay null and only Response
            // records the error.
            if (WINSCARD.SCardEstablishContext((int)Context_Scope.SCARD_SCOPE_USER, 0, 0, out Context) == 0)
            {
                Readers = RetrieveReaders();
                // SingleOrDefault gives null when no reader name has this prefix and throws if
                // more than one does.
                SelectedReader = Readers.Where(r => r.StartsWith("OMNIKEY CardMan 5x21-CL")).SingleOrDefault();
            }
            else
            {
                Response = "Error establishing context";
            }
        }

        #endregion "Constructors"

        #region Destructors

        public void Dispose()
        {
            // Order matters. EndSession must go out while Card is still connected, so
            // DisconnectCard runs after it, and the context is released last because the card
            // handle was opened under it.
            StopPolling();

            if (SessionKey != null)
            {
                EndSession();
            }

            DisconnectCard();
            // Context is zeroed after release so a second Dispose, such as the one from the
            // finalizer, does not release it again.
            if (Context != 0)
            {
                WINSCARD.SCardReleaseContext(Context);
                Context = 0;
            }
        }

        /// <summary>
        /// Runs Dispose when the object is collected. The zero checks on Card and Context keep
        /// those handles from being released twice.
        /// </summary>
        ~OMNIKEY()
        {
            Dispose();
        }
        #endregion "Destructors"

        #region Properties

        /// <summary>
        /// Allows for one or more OMNIKEY readers to be connected simultaneously.
        /// </summary>
        public List<String> Readers
        {
            get { return _Readers; }
            private set
            {
                _Readers = value;
                OnPropertyChanged("Readers");
            }
        }

        /// <summary>
        /// Allows the end-user to choose a connected reader, in the case there is more than one.
        /// </summary>
        public String SelectedReader
        {
            get { return _SelectedReader; }
            set
            {
                // Assigning the same value returns early, so no change notification fires.
                if (_SelectedReader == value) return;
                _SelectedReader = value;
                OnPropertyChanged("SelectedReader");
            }
        }

        /// <summary>
        /// The first 7 bytes of all 14434 cards, except bytes 1 and 4 which vary.
        /// </summary>
        public byte[] ATR
        {
            get { return _ATR; }
            private set
            {
                _ATR = value;
                OnPropertyChanged("ATR");
            }
        }

        /// <summary>
        /// Assigned with the last value that was persisted.
        /// </summary>
        public byte[] BlockData
        {
            get { return _BlockData; }
            set
            {
                _BlockData = value;
                OnPropertyChanged("BlockData");
            }
        }

        /// <summary>
        /// The last response string from the last action.
        /// </summary>
        public String Response
        {
            get { return _Response; }
            private set
            {
                _Response = value;
                OnPropertyChanged("Response");
            }
        }

        /// <summary>
        /// The session key that is formulated for a typical secure connection.
        /// </summary>
        public List<byte> SessionKey
        {
            get { return _SessionKey; }
            private set
            {
                _SessionKey = value;
                OnPropertyChanged("SessionKey");
            }
        }

        /// <summary>
        /// The pseudo-random 8 bytes that used in some encryption operations.
        /// </summary>
        private byte[] RandomData
        {
            get
            {
                // Generated on first access and reused until Clear nulls the field. This way
                // CreateInitialSessionKey and later ManagedSessionKey calls in the same session
                // all see the same 8 bytes.
                if (_RandomData == null)
                {
                    _RandomData = new byte[8];
                    _RandomData.FillRandom();
                }

                return _RandomData; }
        }

        /// <summary>
        /// The raw 18 byte response from the manage session.
        /// </summary>
        public byte[] ManageSessionResponse
        {
            get { return _ManageSessionResponse; }
            set
            {
                _ManageSessionResponse = value;
                OnPropertyChanged("ManageSessionResponse");
            }
        }

        /// <summary>
        /// Set by ReadHIDEncrypt to 8 bytes at offset 5 of the decrypted reply to a block 0x07
        /// read. OmniKeyCOM passes it to Card for formatting.
        /// </summary>
        public byte[] CardData
        {
            get { return _CardData; }
            set
            {
                _CardData = value;
                OnPropertyChanged("CardData");
            }
        }

        /// <summary>
        /// Represents if the OMNIKEY reader has detected the presence of a card in its field.
        /// </summary>
        public bool IsCardPresent
        {
            get { return _IsCardPresent; }
            private set
            {
                _IsCardPresent = value;
                OnPropertyChanged("IsCardPresent");
            }
        }

        /// <summary>
        /// Tells how far along the HID operations are.  They are a chain request and must be executed in this order; SessionStarted->Authenticated.
        /// </summary>
        public HIDAuthStage AuthStage
        {
            get { return _AuthStage; }
            private set
            {
                _AuthStage = value;
                OnPropertyChanged("AuthStage");
            }
        }

        /// <summary>
        /// Represents an encryption value that is read from the card or determined by the overall structure of the data.
        /// </summary>
        public bool? IsPACApplicationEncrypted
        {
            get { return _IsPACApplicationEncrypted; }
            private set
            {
                // Assigning the same value is ignored, so listeners are notified only on a real
                // change.
                if (_IsPACApplicationEncrypted == value) return;
                _IsPACApplicationEncrypted = value;
                OnPropertyChanged("IsPACApplicationEncrypted");
            }
        }

        #endregion "Properties"

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }

        #endregion "INotifyPropertyChanged"

        #region Private Methods

        /// <summary>
        /// Resets the card and session state (ATR, session key, random bytes, replies, encryption
        /// flag and AuthStage) and drops the card connection. The next card therefore starts at
        /// AuthStage None with fresh RandomData. Readers, SelectedReader and IsCardPresent are left
        /// unchanged.
        /// </summary>
        private void Clear()
        {
            ATR = null;
            BlockData = null;
            Response = string.Empty;
            SessionKey = null;
            _RandomData = null;
            ManageSessionResponse = null;
            CardData = null;
            IsPACApplicationEncrypted = null;

            AuthStage = HIDAuthStage.None;
            DisconnectCard();
        }

        /// <summary>
        /// Uses two SCardListReaders calls. The first, with a null buffer, returns the needed
        /// length in pcchReaders. The second fills a buffer of that size with NUL-terminated reader
        /// names, followed by one extra NUL that ends the list.
        /// </summary>
        private List<string> RetrieveReaders()
        {
            List<string> cardreaders = new List<string>();
            Int64 result = 0;
            UInt32 pcchReaders = 0;
            Int32 eof = -1;
            char nullDelimeter = '\0';

            //Retrieve Smart Card Readers
            result = WINSCARD.SCardListReaders(Context, null, null, ref pcchReaders);
            if (result == (Int64)SCardError.Success)
            {
                byte[] ReadersList = new byte[pcchReaders];
                result = WINSCARD.SCardListReaders(Context, null, ReadersList, ref pcchReaders);
                if (result == 0)
                {
                    System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                    string allReaders = encoding.GetString(ReadersList);
                    UInt32 cReaders = pcchReaders;
                    // Takes the text up to the next NUL as one name and subtracts its length plus
                    // one from the remaining count. It stops when the remaining text starts with
                    // the final NUL. Example: "A\0BC\0\0" with count 6 gives "A" (remaining 4,
                    // "BC\0\0"), then "BC" (remaining 1, "\0"), then stops.
                    while (allReaders[0] != nullDelimeter)
                    {
                        eof = allReaders.IndexOf(nullDelimeter);
                        string aReader = allReaders.Substring(0, eof);
                        cardreaders.Add(aReader);
                        cReaders = (UInt32)(cReaders - (aReader.Length + 1));
                        allReaders = allReaders.Substring(eof + 1, (int)cReaders);
                    }
                }
                else
                {
                    Response = "Unable to retrieve reader list";
                }
            }
            else
            {
                Response = "Unable to retrieve reader list";
            }

            return cardreaders;
        }

        public bool PollForCard()
        {
            // Polls with a Delay of 15.
            return PollForCard(15);
        }

        /// <summary>
        /// Repeatedly tries to connect to SelectedReader in shared mode with protocol T=1, sleeping
        /// half a second after each failed connect. On the first connect whose ATR can be read, it
        /// stores the ATR and returns true. It returns false once the elapsed-time check ends the
        /// loop.
        /// </summary>
        public bool PollForCard(int Delay)
        {
            DateTime start = DateTime.Now;
            Int32 activeProtocol = 0;
            Int64 result = (int)SCardError.Unknown;
            byte[] bATR = new byte[64];
            int atrLen = 0;

            //Poll for card
            while (DateTime.Now.Subtract(start).Seconds < Delay)
            {
                activeProtocol = 0;
                result = WINSCARD.SCardConnect(Context, SelectedReader, (int)SCardShare.SCARD_SHARE_SHARED, (Int32)SCardProtocol.SCARD_PROTOCOL_T1, ref Card, ref activeProtocol);
                if (result == (Int64)SCardError.Success)
                {
                    //Get ATR
                    bATR = new byte[64];
                    // atrLen goes in as the 64-byte buffer size and comes back as the real ATR
                    // length, which is used to cut the buffer.
                    atrLen = bATR.Length;
                    result = WINSCARD.SCardGetAttrib(Card, (int)SmartCard_Attribute.SCARD_ATTR_ATR_STRING, bATR, ref atrLen);
                    if (result == 0)
                    {
                        ATR = bATR.GetRange(0, atrLen);
                        OnPropertyChanged("ATR");

                        return true;
                    }
                }
                else
                {
                    Thread.Sleep(500);
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the last two reply bytes as the ISO 7816 status word SW1 SW2 (the decimal cases
        /// are SW1 values, e.g. 144 is 0x90) and sets Response to a matching message. An SW2 not
        /// listed leaves Response unchanged. Only 0x90 0x00 returns data: the bytes before the
        /// status word. Every other outcome returns null, so callers treat null as failure.
        /// Example: a 10-byte reply ending 90 00 returns bytes 0 through 7.
        /// </summary>
        private byte[] ValidateResponse(Instructions AIns, byte[] AResponse, int AResponseLength)
        {
            if (AResponseLength >= 2)
            {
                int Index = AResponseLength - 2;
                int Index2 = AResponseLength - 1;
                switch (AResponse[Index])
                {
                    case 98:
                        switch (AResponse[Index2])
                        {
                            case 129:
                                Response = "part of returned data may be corrupted";
                                break;
                            case 130:
                                Response = "EOF";
                                break;
                            case 131:
                                Response = "Page does not exist";
                                break;
                        }
                        break;
                    case 99:
                        switch (AResponse[Index2])
                        {
                            case 0:
                                Response = "Warning";
                                break;
                        }
                        break;
                    case 100:
                        switch (AResponse[Index2])
                        {
                            case 0:
                                Response = "Card Execution Error";
                                break;
                        }
                        break;
                    case 101:
                        switch (AResponse[Index2])
                        {
                            case 129:
                                Response = "memory failure (unsuccessful writing)";
                                break;
                        }
                        break;
                    case 103:
                        switch (AResponse[Index2])
                        {
                            case 0:
                                Response = "wrong length";
                                break;
                        }
                        break;
                    case 104:
                        switch (AResponse[Index2])
                        {
                            case 0:
                                Response = "invalid class (CLA) byte";
                                break;
                        }
                        break;
                    case 105:
                        switch (AResponse[Index2])
                        {
                            case 129:
                                Response = "command incompatible";
                                break;
                            case 130:
                                Response = "security status not satisfied";
                                break;
                            case 131:
                                Response = "Authentication cannot be done";
                                break;
                            case 132:
                                Response = "Reference key not usable";
                                break;
                            case 134:
                                Response = "command not allowed";
                                break;
                            case 136:
                                Response = "Key number not valid";
                                break;
                        }
                        break;
                    case 106:
                        switch (AResponse[Index2])
                        {
                            case 129:
                                Response = "function not supported";
                                break;
                            case 130:
                                Response = "file not found";
                                break;
                        }
                        break;
                    case 107:
                        switch (AResponse[Index2])
                        {
                            case 0:
                                Response = "wrong parameter P1 or P2";
                                break;
                        }
                        break;
                    case 108:
                        // SW1 0x6C: for reads, SW2 is reported as the data size available; for
                        // other commands, as the wrong length.
                        if (AIns == Instructions.Read)
                        {
                            Response = string.Format("More data available: Data Size {0}", AResponse[Index2]);
                        }
                        else
                        {
                            Response = string.Format("Wrong length: {0}", AResponse[Index2]);
                        }
                        break;
                    case 144:
                        if (AResponse[Index2] == 0)
                        {
                            Response = "Success";
                            // A success with no data bytes also returns null, the same as a
                            // failure, so only Response tells them apart.
                            if (AResponseLength - 2 > 0)
                            {
                                return AResponse.GetRange(0, AResponseLength - 2);
                            }
                            return null;
                        }
                        break;
                    default:
                        Response = "unknown error";
                        break;
                }
            }
            else
            {
                // Fewer than two bytes means no status word arrived.
                Response = "Error";
            }

            return null;
        }

        public void SelectPage()
        {
            Response = "Wait";
            // Bare command with CLA 0x80 and no data. Its outcome reaches only Response, because
            // the return of ValidateResponse is discarded.
            List<byte> bSAPDU = new List<byte>() { 128, (byte)Instructions.SelectPage, 00, 00 };
            byte[] bRAPDU = new byte[4];
            int iRLen = bRAPDU.Length;

            SCardCLICCTransmit(Card, bSAPDU.ToArray(), bSAPDU.Count(), bRAPDU, ref iRLen);
            ValidateResponse(Instructions.SelectPage, bRAPDU, iRLen);
        }

        public void AuthPage()
        {
            Response = "Wait";
            // Same pattern as SelectPage, with fixed P1 and P2. Only Response reports the outcome.
            List<byte> bSAPDU = new List<byte>() { 128, (byte)Instructions.Authenticate, 0x01, 0x23 };
            byte[] bRAPDU = new byte[4];
            int iRLen = bRAPDU.Length;

            SCardCLICCTransmit(Card, bSAPDU.ToArray(), bSAPDU.Count(), bRAPDU, ref iRLen);
            ValidateResponse(Instructions.Authenticate, bRAPDU, iRLen);
        }

        /// <summary>
        /// Reads in byte value to represent the next value that should be persisted.
        /// </summary>
        /// <param name="ABlock">The next block that should be persisted.</param>
        /// <returns>The last value that was persisted.</returns>
        public byte[] ReadBlock(byte ABlock)
        {
            Response = "Wait";
            // Le 0x08 asks for 8 bytes. The 20-byte buffer holds them plus the status word, and
            // the return is those data bytes or null.
            List<byte> bSAPDU = new List<byte>() { 128, (byte)Instructions.Read, 0x00, ABlock, 0x08 };
            byte[] bRAPDU = new byte[20];
            int iRLen = bRAPDU.Length;

            SCardCLICCTransmit(Card, bSAPDU.ToArray(), bSAPDU.Count(), bRAPDU, ref iRLen);
            return ValidateResponse(Instructions.Read, bRAPDU, iRLen);
        }

        public void UpdateBlock(byte ABlock, byte[] AData)
        {
            // The length byte in the header is fixed at 0x08 regardless of AData.Length. This
            // method neither sets BlockData nor returns the result.
            List<byte> bSAPDU = new List<byte>() { 128, (byte)Instructions.Update, 0x00, ABlock, 0x08 };
            bSAPDU.AddRange(AData);
            byte[] bRAPDU = new byte[4];
            int iRLen = bRAPDU.Length;

            SCardCLICCTransmit(Card, bSAPDU.ToArray(), bSAPDU.Count(), bRAPDU, ref iRLen);
            ValidateResponse(Instructions.Update, bRAPDU, iRLen);
        }

        /// <summary>
        /// Formaulates a session key and starts the HID communication process.
        /// </summary>
        public void StartSession()
        {
            Response = "Transaction Started";
            // Also sets SessionKey as a side effect. The returned encrypted payload goes out with
            // Lc 0x18, which is 24.
            byte[] bPayload = CreateInitialSessionKey();

            List<byte> bSAPDU = new List<byte>() { (byte)Operation.Secure, (byte)Instructions.ManageSession, 0x00, 0x01, 0x18 };
            bSAPDU.AddRange(bPayload);
            // Room for 16 data bytes plus the two status bytes.
            byte[] bRAPDU = new byte[18];
            int iRLen = bRAPDU.Length;

            SCardCLICCTransmit(Card, bSAPDU.ToArray(), bSAPDU.Count(), bRAPDU, ref iRLen);
            byte[] bResp = ValidateResponse(Instructions.ManageSession, bRAPDU, iRLen);

            // Only a 90 00 reply carrying data counts as success. The reply is decrypted with the
            // new session key, and AuthStage moves to SessionStarted, which OmniKeyCOM checks
            // before calling AuthHIDEncrypt.
            if (bResp != null)
            {
                Response = Response + ": Session Started";
                ManageSessionResponse = bResp;
                Decrypt();
                AuthStage = HIDAuthStage.SessionStarted;
            }
        }

        /// <summary>
        /// Continues the HID communication process started in StartSession and further encrypts the key.
        /// </summary>
        public void AuthHIDEncrypt()
        {
            // Both values come from a successful StartSession. Without them the call does nothing,
            // and AuthStage stays where it was.
            if (ManageSessionResponse == null) return;
            if (SessionKey == null) return;

            byte[] bPayload = ManagedSessionKey();

            // Lc 0x10 matches the 16-byte payload from ManagedSessionKey.
            List<byte> bSAPDU = new List<byte>() { (byte)Operation.Secure, (byte)Instructions.Authenticate, 0x00, 0x21, 0x10 };
            bSAPDU.AddRange(bPayload);
            byte[] bRAPDU = new byte[18];
            int iRLen = bRAPDU.Length;

            SCardCLICCTransmit(Card, bSAPDU.ToArray(), bSAPDU.Count(), bRAPDU, ref iRLen);
            byte[] bResp = ValidateResponse(Instructions.Authenticate, bRAPDU, iRLen);

            // On success the decrypted reply replaces ManageSessionResponse, so the next
            // ManagedSessionKey builds on this reply, and AuthStage becomes Authenticated.
            if (bResp != null)
            {
                Response = Response + ": Authentication Succeeded";
                ManageSessionResponse = bResp;
                Decrypt();
                AuthStage = HIDAuthStage.Authenticated;
            }
        }

        /// <summary>
        /// Encrypts a reads a specified block and further encrypts the key.
        /// </summary>
        /// <param name="LSB">The block to read.</param>
        /// <returns>The raw read response.</returns>
        public byte[] ReadHIDEncrypt(byte LSB)
        {
            byte[] b;
            // The first read of a session probes block 0x06 without the encrypted-application
            // flag. Byte 12 of that decrypted reply decides the flag, which is cached until Clear.
            // The probe also replaces ManageSessionResponse, so the requested read chains off the
            // probe's reply.
            if (IsPACApplicationEncrypted == null)
            {
                b = ReadHIDEncrypt(0x06, false);
                // A failed probe leaves the flag null, so the next call probes again.
                if (b == null) return null;
                IsPACApplicationEncrypted = (b[12] == 0x17);
            }

            return ReadHIDEncrypt(LSB, IsPACApplicationEncrypted.Value);
        }

        private byte[] ReadHIDEncrypt(byte LSB, bool PACApplicationEncrypted)
        {
            // Both values come from StartSession and AuthHIDEncrypt; without them the read returns
            // null.
            if (ManageSessionResponse == null) return null;
            if (SessionKey == null) return null;

            byte PAC = 0x00;
            // P1 becomes 0x80 when the application data is encrypted and 0x00 otherwise.
            if (PACApplicationEncrypted) PAC = (byte)Operation.Standard;
            else PAC = 0x00;

            // P2 is the block number. The command carries a 16-byte payload from ManagedSessionKey
            // and ends with Le 0x08.
            List<byte> bSAPDU = new List<byte>() { (byte)Operation.Secure, (byte)Instructions.Read, PAC, LSB, 0x10 }; //Encrypted App data if 0x80
            bSAPDU.AddRange(ManagedSessionKey());
            bSAPDU.Add(0x08);
            byte[] bRAPDU = new byte[26];
            int iRLen = bRAPDU.Length;

            SCardCLICCTransmit(Card, bSAPDU.ToArray(), bSAPDU.Count(), bRAPDU, ref iRLen);
            byte[] bResp = ValidateResponse(Instructions.Read, bRAPDU, iRLen);

            if (bResp != null)
            {
                Response = Response + ": PASSED";
                // The decrypted reply becomes the input to the next ManagedSessionKey, so each
                // read chains off the one before it.
                ManageSessionResponse = bResp;
                Decrypt();
                // Only a block 0x07 read fills CardData, taking 8 bytes from offset 5 of the
                // decrypted reply.
                if (LSB == 0x07)
                {
                    CardData = ManageSessionResponse.GetRange(5, 8);
                }
            }

            if (bResp != null)
            {
                // The return value is decrypted separately from the raw buffer, with the status
                // word removed, using the same session key.
                return bRAPDU.GetRange(0, iRLen - 2).DecryptTripleDES(SessionKey.ToArray(), IV3DES);
            }

            return null;
        }

        /// <summary>
        /// Decrypts the ManagedSessionResponse based off the SessionKey
        /// </summary>
        public void Decrypt()
        {
            // Without a reply or a session key there is nothing to decrypt. The reply is replaced
            // in place, so each call decrypts the current value again.
            if (ManageSessionResponse == null) return;
            if (SessionKey == null) return;

            ManageSessionResponse = ManageSessionResponse.DecryptTripleDES(SessionKey.ToArray(), IV3DES);
        }

        /// <summary>
        /// Abandons the current session.
        /// </summary>
        public void EndSession()
        {
            // ManageSession with P1 0x01 and no data closes the session. The reply is not checked,
            // and SessionKey and AuthStage are left as they are.
            List<byte> bSAPDU = new List<byte>() { (byte)Operation.Secure, (byte)Instructions.ManageSession, 0x01, 0x00, 0x00 };
            byte[] bRAPDU = new byte[26];
            int iRLen = bRAPDU.Length;

            SCardCLICCTransmit(Card, bSAPDU.ToArray(), bSAPDU.Count(), bRAPDU, ref iRLen);
        }

        private void DisconnectCard()
        {
            if (Card != 0)
            {
                // Unpowers the card on disconnect and zeroes Card, so later calls do nothing.
                WINSCARD.SCardDisconnect(Card, (int)SCardShare.SCARD_UNPOWER_CARD);
                Card = 0;
            }
        }

        #region Polling

        public void StopPolling()
        {
            // Clearing PollActive also keeps a tick already in progress from restarting the timer.
            PollActive = false;
            if (fDispatcherTimer != null)
            {
                fDispatcherTimer.Stop();
                fDispatcherTimer.Tick -= fDispatcherTimer_Tick;
            }
        }

        public TimeSpan PollRate()
        {
            // Fixed 5-second interval used by StartPolling.
            int iSeconds = 5;
            return TimeSpan.FromSeconds(iSeconds);
        }

        private bool PollActive;
        private DispatcherTimer fDispatcherTimer;
        /// <summary>
        /// Opens a PC/SC context into Context and runs PollForChangeOfState every PollRate through
        /// a DispatcherTimer. The timer raises ticks on the dispatcher thread that created it.
        /// </summary>
        public void StartPolling()
        {
            WINSCARD.SCardEstablishContext((int)Context_Scope.SCARD_SCOPE_USER, 0, 0, out Context);

            PollActive = true;
            fDispatcherTimer = new DispatcherTimer();
            fDispatcherTimer.Interval = PollRate();
            fDispatcherTimer.Tick += fDispatcherTimer_Tick;
            fDispatcherTimer.Start();
        }
        #endregion "Polling"

        private void fDispatcherTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the check runs, because PollForCard can loop for seconds
            // and ticks must not pile up. It restarts only if polling is still active.
            fDispatcherTimer.Stop();

            if (PollActive) { PollForChangeOfState(); }

            if (PollActive) { fDispatcherTimer.Start(); }
        }

        /// <summary>
        /// Asks PC/SC for the reader's state with a zero timeout and reacts to two transitions. A
        /// card present while none is recorded triggers PollForCard. An empty reader while a card
        /// is recorded clears all session state.
        /// </summary>
        private void PollForChangeOfState()
        {
            if (string.IsNullOrEmpty(SelectedReader)) return;
            // A newly selected reader starts as UNAWARE, so the status call reports its current
            // state rather than a change measured against another reader.
            if (ReaderStates[0].szReader != SelectedReader)
            {
                ReaderStates[0].szReader = SelectedReader;
                ReaderStates[0].dwCurrentState = (uint)SCardState.SCARD_STATE_UNAWARE;
            }

            // Retrieve the current readers states
            uint retVal = WINSCARD.SCardGetStatusChange(Context, 0, ReaderStates, 1);

            // Continue only if successful.
            if (retVal == 0)
            {
                for (int i = 0; i < ReaderStates.Length; i++)
                {
                    // Take a copy of the readerState.
                    SCARD_READERSTATE aReaderState = ReaderStates[i];

                    // While the state includes MUTE, presence changes are ignored.
                    if (((uint)SCardState.SCARD_STATE_MUTE & aReaderState.dwEventState) == 0)
                    {
                        if (((uint)SCardState.SCARD_STATE_PRESENT & aReaderState.dwEventState) != 0 && !IsCardPresent)
                        {
                            IsCardPresent = PollForCard();
                        }
                        else if (((uint)SCardState.SCARD_STATE_EMPTY & aReaderState.dwEventState) != 0 && IsCardPresent)
                        {
                            Clear();
                            IsCardPresent = false;
                            // Reset to UNAWARE so the next call reports the reader's full state
                            // again.
                            ReaderStates[0].dwCurrentState = (uint)SCardState.SCARD_STATE_UNAWARE;
                        }
                    }
                    // Update the Kernel Driver current state to the newly acquired state
                    aReaderState.dwCurrentState = aReaderState.dwEventState;
                }
            }
        }

        /// <summary>
        /// Builds a 16-byte block: four random bytes, 0x08, the 8 RandomData bytes, then 0x80 0x00
        /// 0x00. That block is DES-encrypted with WriteKeyDES. The session key is RandomData
        /// followed by the second 8 bytes of that ciphertext. The same 16 bytes plus those 8 form
        /// the 24-byte payload, which is Triple-DES-encrypted with WriteKey3DES for StartSession to
        /// send.
        /// </summary>
        private byte[] CreateInitialSessionKey()
        {
            byte[] bRandData1 = new byte[2];
            bRandData1.FillRandom();
            byte[] bRandData2 = new byte[2];
            bRandData2.FillRandom();

            byte[] bInput = new byte[16]
            {
                bRandData1[0], bRandData1[1], //2 bytes
                bRandData2[0], bRandData2[1], //2 bytes
                0x08,  //1 bytes
                RandomData[0], RandomData[1], RandomData[2],
                RandomData[3], RandomData[4], RandomData[5],
                RandomData[6], RandomData[7],   //8 bytes
                0x80,  //1 bytes
                0x00,0x00 //2 bytes
            };

            // GetRange(8, 8) takes the ciphertext's second 8-byte block.
            byte[] bTemp = bInput.EncryptDES(WriteKeyDES, IVDES).GetRange(8, 8);
            SessionKey = new List<byte>();
            SessionKey.AddRange(RandomData);
            SessionKey.AddRange(bTemp);

            byte[] bOutput = new byte[24]
            {
                bRandData1[0], bRandData1[1], //2 bytes
                bRandData2[0], bRandData2[1], //2 bytes
                0x08,  //1 bytes
                RandomData[0], RandomData[1], RandomData[2],
                RandomData[3], RandomData[4], RandomData[5],
                RandomData[6], RandomData[7],   //8 bytes
                0x80,  //1 bytes
                0x00,0x00, //2 bytes
                bTemp[0], bTemp[1], bTemp[2], bTemp[3],
                bTemp[4], bTemp[5], bTemp[6], bTemp[7]   //8 bytes
            };

            return bOutput.EncryptTripleDES(WriteKey3DES, IV3DES);
        }

        /// <summary>
        /// Builds the 16-byte payload for the next secure command from the card's last decrypted
        /// reply. Bytes 2 and 3 of ManageSessionResponse are inverted (e.g. 0x3C becomes 0xC3) and
        /// placed after two fresh random bytes, followed by 0x00 0x80 0x00 0x00. That 8-byte block
        /// is DES-encrypted with RandomData as the key, and the ciphertext is appended to the
        /// block. The resulting 16 bytes are Triple-DES-encrypted with the session key. Neither
        /// input is null-checked here, so callers check both first.
        /// </summary>
        private byte[] ManagedSessionKey()
        {
            //ManagedSessionResponse holds the CardInfoResponse

            byte[] bRandData1 = new byte[2];
            bRandData1.FillRandom();
            byte[] bRandData2 = new byte[2];
            bRandData2[0] = (byte)(ManageSessionResponse[2] ^ 0xFF);
            bRandData2[1] = (byte)(ManageSessionResponse[3] ^ 0xFF);

            byte[] bInput = new byte[8]
            {
                bRandData1[0], bRandData1[1], //2 bytes
                bRandData2[0], bRandData2[1], //2 bytes
                0x00, //1 bytes
                0x80, //1 bytes
                0x00,0x00 //2 bytes
            };
            byte[] bOutput = bInput.EncryptDES(RandomData, IVDES);

            byte[] bPayload = new byte[16]
            {
                bRandData1[0], bRandData1[1], //2 bytes
                bRandData2[0], bRandData2[1], //2 bytes
                0x00, //1 bytes
                0x80, //1 bytes
                0x00,0x00, //2 bytes
                bOutput[0], bOutput[1], bOutput[2], bOutput[3],
                bOutput[4], bOutput[5], bOutput[6], bOutput[7]   //8 bytes
            };

            return bPayload.EncryptTripleDES(SessionKey.ToArray(), IV3DES);
        }
        #endregion "Private Methods"
    }
}
