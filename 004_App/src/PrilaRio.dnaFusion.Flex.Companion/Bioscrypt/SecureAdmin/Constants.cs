/*
 * Holds fixed message strings and the one static DeviceCommands instance through which the
 * fingerprint reader wrapper makes all its device calls.
 */
#region Using Statements


#endregion

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{
    public static class Constants
    {
        public const string MESSAGE_CAPTION = "SecureAdmin Demo";

        public const string MESSAGE_CAPTION_SITEKEY = "Site Key";

        public const string SITEKEY_FILENAME = "SiteKey.bin";

        public const string RESERVED_24_CHARACTERS = "RESERVED 0024 CHARACTERS";

        public static DeviceCommands m_Commands = new DeviceCommands();
    }
}
