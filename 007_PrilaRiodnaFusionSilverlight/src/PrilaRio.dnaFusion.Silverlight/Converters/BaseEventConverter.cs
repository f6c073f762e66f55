/*
 * Shared base for the event converters. It holds two lookups, built lazily from the cached event
 * descriptions and keyed by event Index: one gives the group index and one gives the description
 * text.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Silverlight.Converters
{
    public class BaseEventConverter : BaseAssetImageConverter
    {
        /// <summary>
        /// Both dictionaries are built on first read, not at type load. A duplicate Index in
        /// EventDescriptions would make ToDictionary throw at that point.
        /// </summary>
        protected static readonly System.Lazy<Dictionary<int, int>> groupIndex = new System.Lazy<Dictionary<int, int>>(() => ServiceContainer.Resolve<CachedData>().EventDescriptions.ToDictionary(p => p.Index, p => p.GroupIndex));
        protected static readonly System.Lazy<Dictionary<int, string>> description = new System.Lazy<Dictionary<int, string>>(() => ServiceContainer.Resolve<CachedData>().EventDescriptions.ToDictionary(p => p.Index, p => p.Description));
    }
}
