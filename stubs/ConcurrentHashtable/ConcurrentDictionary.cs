// Stand-in for TvdP ConcurrentHashtable's TvdP.Collections.ConcurrentDictionary (a Silverlight port of the
// .NET 4 concurrent dictionary). Working replacement: the .NET Framework one, plus the public Add and Remove
// the callers use.
using System;

namespace TvdP.Collections
{
    public class ConcurrentDictionary<TKey, TValue> : System.Collections.Concurrent.ConcurrentDictionary<TKey, TValue>
    {
        public void Add(TKey key, TValue value)
        {
            if (!TryAdd(key, value))
                throw new ArgumentException("An item with the same key has already been added.", "key");
        }

        public bool Remove(TKey key)
        {
            TValue value;
            return TryRemove(key, out value);
        }
    }
}
