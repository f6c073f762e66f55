/*
 * Caches map shortcuts per user group. The first request for a group fetches them from the server
 * and stores the array, later requests reuse it, and Load empties the cache so every group is
 * fetched again.
 */
namespace OCAdapter
{
    class OCGroupShortcutCache
    {
        public OCGroupShortcutCache()
        {
        }

        internal void Load()
        {
            _groupShortCuts.Clear();
        }

        internal global::OCAdapter.OCService.MapShortcutInfo[] GetGroupShortCuts(int groupID)
        {
            if (_groupShortCuts.ContainsKey(groupID))
                return _groupShortCuts[groupID];

            global::OCAdapter.OCService.MapShortcutInfo[] list = OCAdapter._server.GetMapShortcutsByUserGroupID(groupID);
            _groupShortCuts.Add(groupID, list);

            return list;
        }

        private System.Collections.Generic.Dictionary<int, global::OCAdapter.OCService.MapShortcutInfo[]> _groupShortCuts =
    new System.Collections.Generic.Dictionary<int, global::OCAdapter.OCService.MapShortcutInfo[]>();
    }
}
