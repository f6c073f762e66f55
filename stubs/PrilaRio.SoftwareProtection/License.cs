// Stand-in for PrilaRio.SoftwareProtection, the product's licence library (absent from the sources):
// the licence record and its features, with the members the project reads. Plain stand-in: no licence
// is ever made here; a licence only comes from a licence provider, and the providers always refuse.
using System;
using System.Collections.Generic;

namespace PrilaRio.SoftwareProtection
{
    public class Feature
    {
        public Feature(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }

        public string AsString
        {
            get { return Value; }
        }

        public int AsInt32
        {
            get
            {
                int result;
                return int.TryParse(Value, out result) ? result : 0;
            }
        }

        public bool AsBool
        {
            get
            {
                bool result;
                return bool.TryParse(Value, out result) ? result : AsInt32 != 0;
            }
        }
    }

    public class License
    {
        private readonly Dictionary<string, Feature> _features = new Dictionary<string, Feature>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The licensed feature of that name, or null when the licence does not hold it.</summary>
        public Feature this[string name]
        {
            get
            {
                Feature feature;
                return _features.TryGetValue(name, out feature) ? feature : null;
            }
        }

        protected void AddFeature(Feature feature)
        {
            _features[feature.Name] = feature;
        }
    }

    /// <summary>The dnaFusion licence the Flex server hands to its clients.</summary>
    public class DNAFusion : License
    {
        private readonly Dictionary<string, string> _customOptions = new Dictionary<string, string>();

        public Dictionary<string, string> CustomOptions
        {
            get { return _customOptions; }
        }
    }

    public class LicenseException : Exception
    {
        public LicenseException(string message)
            : base(message)
        {
        }
    }
}
