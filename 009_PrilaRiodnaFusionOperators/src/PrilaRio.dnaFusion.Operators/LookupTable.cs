/*
 * Base type for resolving a description text from a string key.
 */
namespace PrilaRio.dnaFusion.Operators
{
    public abstract class ADescriptionLookup
    {
        public abstract string Lookup(string key);        
    }
}
