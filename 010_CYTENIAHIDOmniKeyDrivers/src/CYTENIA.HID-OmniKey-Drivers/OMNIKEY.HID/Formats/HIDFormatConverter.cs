/*
 * Turns raw PAC bytes into a site code and a card number. The factory maps each known format to a
 * card mask and parity masks, or wraps custom masks. Format then clears both numbers and expands
 * the bytes to a bit string. Next it keeps the rightmost bits the mask covers, checks each parity
 * mask, and finally shifts the F and C bits in. Any failure sets Successful to false with an
 * ErrorMessage and leaves both numbers at zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PrilaRio.HID.OmniKey
{
    /// <summary>
    /// Creates the converter of a card format.
    /// </summary>
    /// <remarks>
    /// A card mask has one character per bit, most significant bit first: 'F' facility (site) code bit,
    /// 'C' card number bit, any other character (usually 'P') a bit that is not part of the numbers.
    /// A parity mask has the same length: 'E' or 'O' marks the parity bit (even or odd), 'X' the bits it covers.
    /// </remarks>
    internal static class HIDFormatConverterFactory
    {
        public static ICardFormatConverter Create(CardFormats format)
        {
            switch (format)
            {
                case CardFormats.H10301:
                    // The 26-bit format has 8 site bits and 16 card bits. The leading bit gives
                    // even parity over the first 13 bits, and the trailing bit gives odd parity
                    // over the last 13. For example, site 1 and card 1 need the bits 1 00000001
                    // 0000000000000001 0, which decode to SiteCode 1 and CardNumber 1.
                    return new MaskFormatConverter("H10301",
                        "PFFFFFFFFCCCCCCCCCCCCCCCCP",
                        "EXXXXXXXXXXXX-------------",
                        "-------------XXXXXXXXXXXXO");
                case CardFormats.H10302:
                    return new MaskFormatConverter("H10302",
                        "P" + new string('C', 35) + "P",
                        "E" + new string('X', 18) + new string('-', 18),
                        new string('-', 18) + new string('X', 18) + "O");
                case CardFormats.H10304:
                    return new MaskFormatConverter("H10304",
                        "P" + new string('F', 16) + new string('C', 19) + "P",
                        "E" + new string('X', 18) + new string('-', 18),
                        new string('-', 18) + new string('X', 18) + "O");
                // M32 and M37 have no F bits and no parity masks, so SiteCode stays 0 and every
                // read of sufficient length passes.
                case CardFormats.M32:
                    return new MaskFormatConverter("M32", new string('C', 32));
                case CardFormats.M37:
                    return new MaskFormatConverter("M37", new string('C', 37));
                // A null result makes Card.Format report the format as unsupported.
                default:
                    return null;
            }
        }

        public static ICardFormatConverter Create(string cardMask, params string[] parityMasks)
        {
            // Null or empty parity masks are dropped by the constructor, so callers can pass
            // unused slots as null.
            return new MaskFormatConverter("Custom", cardMask, parityMasks);
        }
    }

    /// <summary>
    /// Decodes the rightmost bits of the PAC data by a card mask and checks its parity bits.
    /// </summary>
    internal class MaskFormatConverter : ICardFormatConverter
    {
        private readonly string _cardMask;
        private readonly string[] _parityMasks;

        public MaskFormatConverter(string name, string cardMask, params string[] parityMasks)
        {
            Name = name;
            // A null mask becomes empty, which Format then rejects with its length error.
            _cardMask = cardMask ?? string.Empty;
            _parityMasks = (parityMasks ?? new string[0]).Where(p => !string.IsNullOrEmpty(p)).ToArray();
        }

        public string Name { get; private set; }

        public void Format(byte[] data, Card target)
        {
            target.SiteCode = 0;
            target.CardNumber = 0;

            if (data == null || data.Length == 0)
            {
                target.Successful = false;
                target.ErrorMessage = "No card data was read.";
                return;
            }

            StringBuilder all = new StringBuilder();
            foreach (byte b in data)
            {
                // Convert.ToString omits leading zeros, so each byte is padded to 8 bits, for
                // example 5 becomes 00000101. The first byte ends up most significant.
                all.Append(Convert.ToString(b, 2).PadLeft(8, '0'));
            }
            // For example, the bytes 0A FF produce the text 0AFF.
            target.HexData = BitConverter.ToString(data).Replace("-", string.Empty);

            int length = _cardMask.Length;
            // A mask longer than the data fails here. For example, a 37-bit mask cannot be applied
            // to 4 bytes, which hold only 32 bits.
            if (length == 0 || length > all.Length)
            {
                target.Successful = false;
                target.ErrorMessage = string.Format("The card mask must have between 1 and {0} bits.", all.Length);
                return;
            }

            // Only the rightmost bits are decoded, so any leading bits of the data are ignored.
            // For example, 5 bytes give 40 bits, and a 37-bit mask takes the last 37.
            string bits = all.ToString(all.Length - length, length);
            target.BinaryData = bits;

            foreach (string parityMask in _parityMasks)
            {
                if (parityMask.Length != length)
                {
                    target.Successful = false;
                    target.ErrorMessage = string.Format("The parity mask {0} does not have the {1} bits of the card mask.", parityMask, length);
                    return;
                }
                if (!CheckParity(bits, parityMask))
                {
                    target.Successful = false;
                    target.ErrorMessage = string.Format("Parity check failed for the parity mask {0}.", parityMask);
                    return;
                }
            }

            for (int i = 0; i < length; i++)
            {
                // Mask letters are compared in upper case, so lower-case masks work the same way.
                char m = char.ToUpperInvariant(_cardMask[i]);
                if (m == 'F')
                {
                    // Each marked bit is shifted in from the right, so the first F in the mask
                    // becomes the most significant bit of SiteCode.
                    target.SiteCode = (target.SiteCode << 1) | (bits[i] == '1' ? 1UL : 0UL);
                }
                else if (m == 'C')
                {
                    target.CardNumber = (target.CardNumber << 1) | (bits[i] == '1' ? 1UL : 0UL);
                }
            }

            // Success clears any earlier error text to an empty string.
            target.Successful = true;
            target.ErrorMessage = string.Empty;
        }

        /// <summary>
        /// CheckParity counts the ones at the E or O position and at every X, and ignores all other
        /// positions. If the mask has no E or O, the check passes. In the H10301 example, the first
        /// mask counts 2 ones, which is even, and the second counts 1, which is odd.
        /// </summary>
        private static bool CheckParity(string bits, string parityMask)
        {
            int ones = 0;
            Parity? parity = null;
            for (int i = 0; i < bits.Length; i++)
            {
                char m = char.ToUpperInvariant(parityMask[i]);
                if (m == 'E' || m == 'O')
                {
                    parity = m == 'E' ? Parity.Even : Parity.Odd;
                    ones += bits[i] - '0';
                }
                else if (m == 'X')
                {
                    ones += bits[i] - '0';
                }
            }

            if (parity == null)
            {
                return true;
            }
            return parity == Parity.Even ? ones % 2 == 0 : ones % 2 == 1;
        }
    }
}
