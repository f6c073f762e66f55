using System;
using System.Configuration;
using System.IO;
using PrilaRio.dnaFusion.Flex.Companion.Configuration;
using PrilaRio.dnaFusion.Flex.Companion.Models;
using Xunit;

namespace PrilaRio.dnaFusion.Flex.Companion.Tests
{
    public class SettingsTests
    {
        // Config keeps the user's copy in Common Documents (empty under Mono, so relative to the working folder).
        private static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"PrilaRio, Inc\Flex.Companion");

        public static void RemoveUserConfig()
        {
            foreach (var folder in new[] { Folder, PrintEngine.PrintEngine.TemplateRootPath() })
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void MappedConfig_CopiesTheSectionsAndRestoresAMissingOne()
        {
            RemoveUserConfig();
            try
            {
                var model = new MainWindowModel();
                Assert.Equal("127.0.0.1", model.HandKey2.IpAddress);
                Assert.Equal(115200, model.Bioscrypt.BaudRate);
                Assert.Equal("Stand-in printer", model.Badging.Printer);
                model.Save();

                var file = Path.Combine(Folder, "App.config");
                var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
                config.Sections.Remove("handkey2");
                config.Save();

                var mapped = Config.MappedConfig();
                var handkey = Assert.IsType<HandKey2Section>(mapped.GetSection("handkey2"));
                Assert.Equal("127.0.0.1", handkey.IpAddress);
                Assert.True(handkey.ConnectByNetwork);
            }
            finally
            {
                RemoveUserConfig();
            }
        }
    }
}
