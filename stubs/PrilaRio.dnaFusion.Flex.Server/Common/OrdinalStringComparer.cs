// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common, server side): the comparer
// the Flex services sort their answers by (ordinal, culture-free; null first).
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Flex.Common
{
    public class OrdinalStringComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return string.CompareOrdinal(x, y);
        }
    }
}
