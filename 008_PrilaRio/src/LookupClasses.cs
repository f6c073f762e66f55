/*
 * Description lookups that turn a key into display text read from the database. The abstract base
 * holds one context that every subclass shares. CustomCardTypesLookup parses the key as a numeric
 * card-type ID, fetches the description of a matching custom type, and caches the answer per key
 * string.
 */
using System.Collections.Generic;
using System.Linq;

namespace PrilaRio.dnaFusion.Operators
{
    public abstract class ADescriptionLookup
    {
        protected static DNAFusionDbContext dbContext = DNAFusionDbContext.FromODBC();
        public abstract string Lookup(string key);

        protected ADescriptionLookup() {}
    }

    public class CustomCardTypesLookup : ADescriptionLookup
    {
        private static Dictionary<string, string> storedValues = new Dictionary<string, string>();

        /// <summary>
        /// Cache entries are keyed by the raw string, so "7" and "07" are queried and stored
        /// separately.
        /// </summary>
        public override string Lookup(string key)
        {
            if (storedValues.ContainsKey(key))
                return storedValues[key];

            string value = string.Empty;
            int id = 0;
            if (int.TryParse(key, out id))
            {
                dboDNACardType cardType = ADescriptionLookup.dbContext.dboDNACardTypes.FirstOrDefault(q => (q.ID == id) && (q.SystemType == (int)PrilaRio.dnaFusion.Common.DataTypes.SystemCardType.Custom));
                if (cardType != null)
                {
                    value = cardType.Description;
                }
                // A miss is cached as an empty string, so it is not queried again. A non-numeric
                // key returns empty and is never cached.
                storedValues.Add(key, value);
            }
            return value;
        }

        public CustomCardTypesLookup() { }
    }
}
