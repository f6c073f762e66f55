// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common, server side): the writable
// form of the server's configuration (Configuration.GetWritable(): Bindings, ServeInfoPage, Save()), which the control
// program's autoconfig writes. Kept in Flex.Configuration.xml beside the program. Written as C# 14 extension members
// of Configuration (Configuration.cs is another helper's file).
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using PrilaRio.dnaFusion.Flex.ServerChannels;

namespace PrilaRio.dnaFusion.Flex.Common
{
    public static class WritableConfiguration
    {
        /// <summary>The stored settings.</summary>
        public class Settings
        {
            public Settings()
            {
                Bindings = new BindingsList();
                ServeInfoPage = true;
            }

            public BindingsList Bindings { get; set; }

            public bool ServeInfoPage { get; set; }
        }

        private static readonly ConditionalWeakTable<Configuration, Settings> writable = new ConditionalWeakTable<Configuration, Settings>();

        /// <summary>The settings file (Flex.Configuration.xml beside the program unless set).</summary>
        public static string FileName { get; set; } = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Flex.Configuration.xml");

        extension(Configuration)
        {
            public static Configuration GetWritable()
            {
                var configuration = Configuration.GetReadOnly();
                var settings = new Settings();
                if (File.Exists(FileName))
                {
                    using (var stream = File.OpenRead(FileName))
                        settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
                }
                writable.Add(configuration, settings);
                return configuration;
            }
        }

        extension(Configuration configuration)
        {
            public BindingsList Bindings
            {
                get { return writable.GetOrCreateValue(configuration).Bindings; }
            }

            public bool ServeInfoPage
            {
                get { return writable.GetOrCreateValue(configuration).ServeInfoPage; }
                set { writable.GetOrCreateValue(configuration).ServeInfoPage = value; }
            }

            public void Save()
            {
                using (var stream = File.Create(FileName))
                    new XmlSerializer(typeof(Settings)).Serialize(stream, writable.GetOrCreateValue(configuration));
            }
        }
    }
}
