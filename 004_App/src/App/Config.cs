using System;
using System.IO;
using System.Linq;
using System.Configuration;
using Gurock.SmartInspect;
using PrilaRio.dnaFusion.Flex.Companion.Configuration;

namespace PrilaRio.dnaFusion.Flex.Companion
{
	/// <summary>
	/// This class handles Common Documents SmartCompanion.App.config file.
	/// It contains validation by sections that will sync the Common Documents SmartCompanion.App.config
	/// with the Companion SmartCompanion.App.config.
	/// </summary>
	internal static class Config
	{
		/// <summary>
		/// Returns the configuration from the shared Common Documents file, creating or completing
		/// that file first. Settings are read from and saved to this copy, not the executable's own
		/// config.
		/// </summary>
		public static System.Configuration.Configuration MappedConfig()
		{
			string configFile = CreateConfig();

			var configFileMap = new ExeConfigurationFileMap
			{
				ExeConfigFilename = configFile
			};
			return ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None);
		}

		/// <summary>
		/// Create a config file in common documents that will
		/// house our user-level configuration based on the companion configuration
		/// </summary>
		private static void CreateConfig(string configFile)
		{
			// create user config file
			var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			// Full mode writes every property, defaults included, so the copy starts with all
			// values explicit.
			config.SaveAs(configFile, ConfigurationSaveMode.Full);

			// remote unnecessary sections
			RemoveUnusedSections(configFile);
		}

		private static string CreateConfig()
		{
			// Common Documents is machine-wide, so all users of the machine share this one file.
			var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"PrilaRio, Inc\Flex.Companion");
			if (!Directory.Exists(folder))
			{
				Directory.CreateDirectory(folder);
			}
			var userConfigFile = Path.Combine(folder, "App.config");
			if (!File.Exists(userConfigFile))
			{
				CreateConfig(userConfigFile);
			}
			// Runs on every call, not only after creation, so sections later added to the
			// executable config reach an existing user file.
			CheckForMissingConfigurations(userConfigFile);

			// load user config and set default values if missing
			return userConfigFile;
		}

		/// <summary>
		/// Sometimes the common documents configuration file will be missing default sections.
		/// This method goes through all the original configuration sections and insures that they
		/// are available to the Common Documents configuration.
		/// </summary>
		private static void CheckForMissingConfigurations(string configFile)
		{
			System.Configuration.Configuration originalConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

			var configFileMap = new ExeConfigurationFileMap
			{
				ExeConfigFilename = configFile
			};
			var userConfig = ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None);

			// Only sections derived from BaseConfigurationSection are copied. Other sections are
			// never added here.
			foreach (var oSection in originalConfig.Sections.OfType<BaseConfigurationSection>())
			{
				if (userConfig.Sections[oSection.SectionInformation.SectionName] == null)
				{
					var cloner = new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ConfigurationSectionCloner();
					var csection = cloner.Clone(oSection);
					// The clone takes the original's type and raw XML so the saved section keeps
					// the same values and handler type.
					csection.SectionInformation.Type = oSection.SectionInformation.Type;
					csection.SectionInformation.SetRawXml(oSection.SectionInformation.GetRawXml());
					userConfig.Sections.Add(oSection.SectionInformation.SectionName, csection);
				}
			}
			userConfig.Save();
		}

		/// <summary>
		/// Remove unused sections from the configuration
		/// </summary>
		private static void RemoveUnusedSections(string configFile)
		{
			// load user config and set default values if missing
			var map = new ExeConfigurationFileMap { ExeConfigFilename = configFile };
			var config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			// remove the sections the user configes do not need
			if (config.Sections["startup"] != null)
			{
				config.Sections.Remove("startup");
			}

			// remove the sections the user configes do not need
			if (config.Sections["runtime"] != null)
			{
				config.Sections.Remove("runtime");
			}

			config.Save();
		}
	}
}
