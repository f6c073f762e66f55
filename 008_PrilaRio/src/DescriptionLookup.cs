/*
 * Description attribute whose text can come from a lookup class. When Lookup names
 * ADescriptionLookup or a direct subclass of it, Description creates an instance and looks up Key.
 * It uses the result if that is non-empty, and otherwise falls back to the fixed Default text.
 */
using System;
using System.ComponentModel;

namespace PrilaRio.dnaFusion.Operators
{
    public class DescriptionLookup : DescriptionAttribute
    {
        public override string Description
        {
            get
            {
                if (this.Lookup != default(Type))
                {
                    // Only ADescriptionLookup itself or a direct subclass passes; a deeper
                    // subclass is skipped. Example: with Lookup = CustomCardTypesLookup, Key "4"
                    // and Default "Card", the result is the stored text for card type 4, or "Card"
                    // when that text is empty.
                    if ((this.Lookup == typeof(ADescriptionLookup)) || (this.Lookup.BaseType == typeof(ADescriptionLookup)))
                    {
                        // A fresh instance is made on every read; CustomCardTypesLookup keeps its
                        // cache in a static field, so repeated reads share it.
                        var lookup = Activator.CreateInstance(this.Lookup) as ADescriptionLookup;
                        if (lookup != null)
                        {
                            string result = lookup.Lookup(this.Key);

                            if (!string.IsNullOrEmpty(result))
                                return result;
                        }
                    }
                }
                return base.Description;
            }
        }

        public Type Lookup { get; set; }
        public string Key { get; set; }
        public string Default
        {
            get
            {
                return this.DescriptionValue;
            }
            set
            {
                this.DescriptionValue = value;
            }
        }

        public DescriptionLookup() { }

        public DescriptionLookup(string description) : base(description) { }
    }
}
