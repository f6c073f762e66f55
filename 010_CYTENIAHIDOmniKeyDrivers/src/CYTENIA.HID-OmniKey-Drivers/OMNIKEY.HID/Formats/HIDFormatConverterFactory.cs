/*
 * Declares the shared card-reading types: parity kinds, the selectable card formats, a contract
 * for converters that write decoded data into a Card, and the authentication stages OMNIKEY moves
 * through.
 */
namespace PrilaRio.HID.OmniKey
{
    internal enum Parity
    {
        Even,
        Odd
    }

    public enum CardFormats
    {
        Custom,
        H10301,
        H10302,
        H10304,
        H50554,
        M32,
        M37
    }

    interface ICardFormatConverter
    {
        string Name { get; }

        void Format(byte[] data, Card target);
    }

    /// <summary>
    /// Represents the internal HID authentication stages.
    /// </summary>
    internal enum HIDAuthStage
    {
        /// <summary>
        /// OMNIKEY moves through these stages in order and returns to None through Clear.
        /// </summary>
        None = 0,
        SessionStarted = 1,
        Authenticated = 2
    }
}
