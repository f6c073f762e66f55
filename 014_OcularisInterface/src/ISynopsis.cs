/*
 * Gives a synopsis channel count and the list of synopsis servers.
 */
using System.Collections.Generic;

namespace Ocularis
{
    public interface ISynopsis
    {
        int SynopsisChannelCount { get; }

        IList<Server> GetSynopsisServers();
    }
}
