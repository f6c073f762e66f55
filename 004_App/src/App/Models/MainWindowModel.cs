using System.Configuration;
using PrilaRio.dnaFusion.Flex.Companion.Configuration;

namespace PrilaRio.dnaFusion.Flex.Companion.Models
{
    /// <summary>
    /// The settings window's model: the badging, bioscrypt and handkey2 sections of the Companion's
    /// configuration in Common Documents, saved when the window closes.
    /// </summary>
    public class MainWindowModel
    {
        private readonly System.Configuration.Configuration _config;

        public MainWindowModel()
        {
            _config = Config.MappedConfig();
            Badging = _config.GetSection("badging") as BadgingSection;
            Bioscrypt = _config.GetSection("bioscrypt") as BioscryptSection;
            HandKey2 = _config.GetSection("handkey2") as HandKey2Section;
        }

        public BadgingSection Badging { get; private set; }

        public BioscryptSection Bioscrypt { get; private set; }

        public HandKey2Section HandKey2 { get; private set; }

        public void Save()
        {
            _config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
