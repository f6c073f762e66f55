// Stand-in for Microsoft Enterprise Library Common (working replacement): ConfigurationSectionCloner makes a new
// section of the same type carrying the same configuration property values.
using System;
using System.Configuration;
using System.Reflection;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public class ConfigurationSectionCloner
    {
        public ConfigurationSection Clone(ConfigurationSection section)
        {
            if (section == null)
            {
                throw new ArgumentNullException("section");
            }
            var clone = (ConfigurationSection)Activator.CreateInstance(section.GetType());
            var indexer = typeof(ConfigurationElement).GetProperty("Item", BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(object), new[] { typeof(string) }, null);
            foreach (PropertyInformation property in section.ElementInformation.Properties)
            {
                // Nested elements and collections are skipped, so the clone keeps their defaults,
                // unlike Enterprise Library, which copies them as well.
                if (property.ValueOrigin == PropertyValueOrigin.Default || property.Value is ConfigurationElement)
                {
                    continue;
                }
                indexer.SetValue(clone, property.Value, new object[] { property.Name });
            }
            return clone;
        }
    }
}
