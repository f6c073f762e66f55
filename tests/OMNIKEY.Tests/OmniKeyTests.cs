using System;
using PrilaRio.HID.OmniKey;
using Xunit;

namespace OMNIKEY.Tests
{
    // The card bits are handed to the winscard stand-in through its environment variable.
    [Collection("reader")]
    public class OmniKeyTests : IDisposable
    {
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("OMNIKEY_STANDIN_CARD", null);
        }

        private static void PresentCard(ulong pac)
        {
            Environment.SetEnvironmentVariable("OMNIKEY_STANDIN_CARD", pac.ToString("X16"));
        }

        // H10301: even parity, 8-bit site code, 16-bit card number, odd parity.
        private static ulong H10301(ulong site, ulong number)
        {
            ulong data = (site << 16) | number;
            int high = 0, low = 0;
            for (int i = 12; i < 24; i++) high += (int)((data >> i) & 1);
            for (int i = 0; i < 12; i++) low += (int)((data >> i) & 1);
            ulong even = (ulong)(high % 2), odd = (ulong)(1 - low % 2);
            return (1UL << 26) | (even << 25) | (data << 1) | odd;   // with the iClass sentinel bit
        }

        [Fact]
        public void ReadsSiteCodeAndCardNumberOf26BitCard()
        {
            PresentCard(H10301(123, 45678));

            Card card = new OmniKeyCOM().ReadCardData(CardFormats.H10301);

            Assert.True(card.Successful, card.ErrorMessage);
            Assert.Equal(123UL, card.SiteCode);
            Assert.Equal(45678UL, card.CardNumber);
            Assert.Equal(26, card.BinaryData.Length);
        }

        [Fact]
        public void ReadsCardWithCustomMask()
        {
            // 12 bits: 4-bit site code, 7-bit card number, odd parity over all.
            PresentCard(Convert.ToUInt64("1" + "1010" + "0110011" + "1", 2));

            Card card = new OmniKeyCOM().ReadCustomCardData("FFFFCCCCCCCP", "XXXXXXXXXXXO", null, null);

            Assert.True(card.Successful, card.ErrorMessage);
            Assert.Equal(10UL, card.SiteCode);
            Assert.Equal(51UL, card.CardNumber);
        }

        [Fact]
        public void ParityErrorGivesErrorMessage()
        {
            PresentCard(H10301(123, 45678) ^ 1UL);

            Card card = new OmniKeyCOM().ReadCardData(CardFormats.H10301);

            Assert.False(card.Successful);
            Assert.Equal("Parity check failed for the parity mask -------------XXXXXXXXXXXXO.", card.ErrorMessage);
        }
    }
}
