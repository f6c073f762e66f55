using System.Runtime.InteropServices;
using System;

namespace PrilaRio.HID.OmniKey
{
    /// <summary>
    /// Represents a model of a smart card; specifically the data on the card.
    /// </summary>
    [Guid("D4240C71-A984-41A1-BE06-21A3357523E8")]
    public interface ICard
    {
        /// <summary>
        /// The only accepted overload is 10 bytes in HEX.
        /// </summary>
        ulong SiteCode { get; }

        /// <summary>
        /// The only accepted overload is 13 bytes in HEX.
        /// </summary>
        ulong CardNumber { get; }

        string BinaryData { get; }

        string HexData { get; }

        /// <summary>
        /// OmniKeyCOM sets this together with Successful = false, naming the failed step: polling,
        /// session start or authentication.
        /// </summary>
        string ErrorMessage { get; }

        bool Successful { get; }
    }
}
