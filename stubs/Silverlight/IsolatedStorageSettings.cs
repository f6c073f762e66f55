// Stand-in for Silverlight's System.IO.IsolatedStorage.IsolatedStorageSettings (used by the operator client, 007):
// the application's key/value settings, kept in the user's isolated storage (file "__LocalSettings", written by
// Save, read on first use). Working replacement; uses no WPF type.
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace System.IO.IsolatedStorage
{
    /// <summary>
    /// Holds the settings in one dictionary, loaded from the assembly's user store on the first
    /// read of ApplicationSettings (empty if the file is missing or unreadable) and rewritten whole
    /// by Save; unlike Silverlight's class it has no SiteSettings, Clear, Keys or Values.
    /// </summary>
    public sealed class IsolatedStorageSettings
    {
        private const string FileName = "__LocalSettings";
        private static IsolatedStorageSettings applicationSettings;
        private readonly Dictionary<string, object> settings;

        private IsolatedStorageSettings(Dictionary<string, object> settings)
        {
            this.settings = settings;
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get { return applicationSettings ?? (applicationSettings = new IsolatedStorageSettings(Load())); }
        }

        public object this[string key]
        {
            get { return settings[key]; }
            set { settings[key] = value; }
        }

        public int Count
        {
            get { return settings.Count; }
        }

        public bool Contains(string key)
        {
            return settings.ContainsKey(key);
        }

        public void Add(string key, object value)
        {
            settings.Add(key, value);
        }

        public bool Remove(string key)
        {
            return settings.Remove(key);
        }

        public bool TryGetValue<T>(string key, out T value)
        {
            object stored;
            if (settings.TryGetValue(key, out stored) && stored is T)
            {
                value = (T)stored;
                return true;
            }
            value = default(T);
            return false;
        }

        public void Save()
        {
            using (var store = IsolatedStorageFile.GetUserStoreForAssembly())
            using (var stream = store.OpenFile(FileName, FileMode.Create))
                new BinaryFormatter().Serialize(stream, settings);
        }

        private static Dictionary<string, object> Load()
        {
            try
            {
                using (var store = IsolatedStorageFile.GetUserStoreForAssembly())
                {
                    if (!store.FileExists(FileName))
                        return new Dictionary<string, object>();
                    using (var stream = store.OpenFile(FileName, FileMode.Open))
                        return (Dictionary<string, object>)new BinaryFormatter().Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return new Dictionary<string, object>();
            }
        }
    }
}
