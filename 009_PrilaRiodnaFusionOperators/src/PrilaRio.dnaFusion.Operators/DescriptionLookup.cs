using System.ComponentModel;

namespace PrilaRio.dnaFusion.Operators
{
    public class DescriptionLookup : DescriptionAttribute
    {
        //  Constructors  -------------------------------------------------

        public DescriptionLookup() : base()
        {
        }

        public DescriptionLookup(string description) : base(description)
        {
        }

        //  Properties  ---------------------------------------------------

        /// <summary>
        /// Type of lookup method to be used
        /// </summary>
        public System.Type Lookup { get; set; }

        /// <summary>
        /// Key value started for Dictionary-entry
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Reads and writes the same DescriptionValue that Description returns, so setting Default
        /// also changes Description.
        /// </summary>
        public string Default
        {
            get { return base.DescriptionValue; }
            set { base.DescriptionValue = value; }
        }
    }
}
