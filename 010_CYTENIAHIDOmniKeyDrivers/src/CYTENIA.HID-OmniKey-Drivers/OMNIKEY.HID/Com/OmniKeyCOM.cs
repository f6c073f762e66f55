/*
 * Exposes card reading to COM clients. Each call creates an OMNIKEY, waits for a card, starts and
 * authenticates the encrypted session, reads block 0x07 and hands the resulting CardData to the
 * Card for formatting. The chain stops at the first stage that fails and returns the Card with
 * Successful false and a message naming that stage. The using block disposes the reader connection
 * whether or not the chain succeeds.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace PrilaRio.HID.OmniKey
{
    /// <summary>
    /// Represents a way to execute HID operations.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IOmniKey_Events))]
    [Guid("8A36AE18-3CAD-4D14-AF14-8B04E4794C6A")]
    public class OmniKeyCOM : IOmniKey
    {
        /// <summary>
        /// Reads the current card data based off of an HID format.
        /// </summary>
        /// <param name="format">An HID format enum</param>
        /// <returns>Card DTO.</returns>
        /// <exception cref="">InvalidEnumArgumentException</exception>
        public Card ReadCardData(CardFormats format)
        {
            Card card = new Card();

            using (OMNIKEY omnikey = new OMNIKEY())
            {
                if (omnikey.PollForCard())
                {
                    omnikey.StartSession();
                    // AuthStage is the only success signal from StartSession, because the method
                    // itself returns nothing.
                    if (omnikey.AuthStage == HIDAuthStage.SessionStarted)
                    {
                        omnikey.AuthHIDEncrypt();
                        if (omnikey.AuthStage == HIDAuthStage.Authenticated)
                        {
                            // The return value is not used. CardData is filled as a side effect
                            // only when the read succeeds, and stays null otherwise.
                            omnikey.ReadHIDEncrypt(0x07);
                            card.Format(omnikey.CardData, format);
                        }
                        else
                        {
                            card.Successful = false;
                            card.ErrorMessage = "Unable to authenticate HID session.";
                        }
                    }
                    else
                    {
                        card.Successful = false;
                        card.ErrorMessage = "Unable to start HID session.";
                    }
                }
                else
                {
                    card.Successful = false;
                    card.ErrorMessage = "Polling for card was unsuccessful.";
                }
            }

            return card;
        }

        /// <summary>
        /// Same chain as ReadCardData, but formats the data with caller-supplied bit masks instead
        /// of a predefined format.
        /// </summary>
        public Card ReadCustomCardData(string cardMask, string parityMask1, string parityMask2, string parityMask3)
        {
            Card card = new Card();

            using (OMNIKEY omnikey = new OMNIKEY())
            {
                if (omnikey.PollForCard())
                {
                    omnikey.StartSession();
                    if (omnikey.AuthStage == HIDAuthStage.SessionStarted)
                    {
                        omnikey.AuthHIDEncrypt();
                        if (omnikey.AuthStage == HIDAuthStage.Authenticated)
                        {
                            omnikey.ReadHIDEncrypt(0x07);
                            card.Format(omnikey.CardData, cardMask, parityMask1, parityMask2, parityMask3);
                        }
                        else
                        {
                            card.Successful = false;
                            card.ErrorMessage = "Unable to authenticate HID session.";
                        }
                    }
                    else
                    {
                        card.Successful = false;
                        card.ErrorMessage = "Unable to start HID session.";
                    }
                }
                else
                {
                    card.Successful = false;
                    card.ErrorMessage = "Polling for card was unsuccessful.";
                }
            }

            return card;
        }
    }
}
