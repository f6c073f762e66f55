using System.Runtime.InteropServices;
using System;

namespace PrilaRio.HID.OmniKey
{
    /// <summary>
    /// Represents the data read from a smart card, decoded by a card format.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5B0E7D61-3F1C-4C55-9D0A-2E7A1C4B8F13")]
    public class Card : ICard
    {
        public ulong SiteCode { get; internal set; }

        public ulong CardNumber { get; internal set; }

        public string BinaryData { get; internal set; }

        public string HexData { get; internal set; }

        public string ErrorMessage { get; internal set; }

        public bool Successful { get; internal set; }

        /// <summary>
        /// Decodes the PAC data of the card with one of the standard HID formats.
        /// </summary>
        internal void Format(byte[] data, CardFormats format)
        {
            ICardFormatConverter converter = HIDFormatConverterFactory.Create(format);
            if (converter == null)
            {
                Successful = false;
                ErrorMessage = string.Format("Card format {0} is not supported.", format);
                return;
            }
            converter.Format(data, this);
        }

        /// <summary>
        /// Decodes the PAC data of the card with a custom bit mask and up to three parity masks.
        /// </summary>
        internal void Format(byte[] data, string cardMask, string parityMask1, string parityMask2, string parityMask3)
        {
            HIDFormatConverterFactory.Create(cardMask, parityMask1, parityMask2, parityMask3).Format(data, this);
        }
    }
}
