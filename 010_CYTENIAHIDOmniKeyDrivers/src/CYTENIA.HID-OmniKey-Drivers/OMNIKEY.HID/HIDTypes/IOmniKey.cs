using System.Runtime.InteropServices;
using System.ComponentModel;

namespace PrilaRio.HID.OmniKey
{
    /// <summary>
    /// Represents the HID operations.
    /// </summary>
    [Guid("10D1276F-F8A2-49C1-8051-F464162DCDC9")]
    public interface IOmniKey
    {
        /// <summary>
        /// Obtains the card data in a specified card format.
        /// </summary>
        /// <param name="format">A valid card format.</param>
        /// <returns>A card representation of the data on the scanned HID card.</returns>
        /// <exception cref="">InvalidEnumArgumentException when an invalid format is passed.</exception>
        [DispId(1)]
        Card ReadCardData(CardFormats format);

        /// <summary>
        /// Provides for reading cards that are in formats that do not come currently supported.
        /// </summary>
        /// <param name="cardMask">The binary representation of the card number.</param>
        /// <param name="parityMask1">The parity bits that determine odd parity in the card number.</param>
        /// <param name="parityMask2">The parity bits that determine odd parity in the card number.</param>
        /// <param name="parityMask3">The parity bits that determine odd parity in the card number.</param>
        /// <returns>A card representation of the data on the scanned HID card.</returns>
        [DispId(2)]
        Card ReadCustomCardData(string cardMask, string parityMask1, string parityMask2, string parityMask3);
    }
}
