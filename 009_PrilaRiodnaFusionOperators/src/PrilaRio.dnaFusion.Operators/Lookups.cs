/*
 * Two description lookups which, as written, both return an empty string for every key, null
 * included.
 */
namespace PrilaRio.dnaFusion.Operators
{
    public class CustomCardTypesLookup : ADescriptionLookup
    {
        public override string Lookup(string key)
        {
            return string.Empty;
        }
    }

    public class SettingsLookup : ADescriptionLookup
    {
        public override string Lookup(string key)
        {
            return string.Empty;
        }
    }

}
