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

        /// <summary>
        /// Deletes the user's config copy and the print engine's template folder, if present, so
        /// the next reader starts from the defaults.
        /// </summary>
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

        // Followed by reading, not run here: Config.CheckForMissingConfigurations restoring a section missing from the
        // user's copy (under Mono, Sections.Remove and Save leave the section in the file, and Mono leaves the sections'
        // SectionInformation.Type empty, which the restore copies and Mono refuses), and the sections' setters (their
        // change notice goes through WPF's Application, which Mono lacks).
        [Fact]
        public void MappedConfig_CopiesTheSectionsIntoTheUsersCopy_AndSaveKeepsThem()
        {
            // Removing first makes MainWindowModel read the defaults rather than a copy left by an
            // earlier run.
            RemoveUserConfig();
            try
            {
                var model = new MainWindowModel();
                Assert.Equal("127.0.0.1", model.HandKey2.IpAddress);
                Assert.Equal(115200, model.Bioscrypt.BaudRate);
                Assert.Equal("Stand-in printer", model.Badging.Printer);
                // Save writes the user's copy, App.config, into Folder.
                model.Save();

                Assert.True(File.Exists(Path.Combine(Folder, "App.config")));
                // Reads the saved file back through the mapped configuration. Its handkey2 section
                // must come back typed as HandKey2Section, with the saved values.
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
