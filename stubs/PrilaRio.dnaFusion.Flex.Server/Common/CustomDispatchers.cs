// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common, server side): the custom
// dispatchers the modules register when they start; the http.sys channel asks them in turn who handles a path.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using PrilaRio.dnaFusion.Flex.ServerChannels;

namespace PrilaRio.dnaFusion.Flex.Common
{
    public class CustomDispatchers
    {
        private readonly List<ACustomDispatcher> dispatchers = new List<ACustomDispatcher>();

        public void Register(params ACustomDispatcher[] items)
        {
            lock (dispatchers)
                dispatchers.AddRange(items);
        }

        public ACustomDispatcher[] Dispatchers
        {
            get
            {
                lock (dispatchers)
                    return dispatchers.ToArray();
            }
        }

        public T GetDispatcher<T>() where T : ACustomDispatcher
        {
            return Dispatchers.OfType<T>().FirstOrDefault();
        }

        /// <summary>The first dispatcher that handles the path, or null.</summary>
        public ACustomDispatcher Find(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            return Dispatchers.FirstOrDefault(d => d.CanHandlePath(sender, context, dispatcher, prefixes));
        }

        /// <summary>The server stops: tells each dispatcher and forgets them.</summary>
        public void Clear()
        {
            foreach (var dispatcher in Dispatchers)
                dispatcher.NotifyDispose();
            lock (dispatchers)
                dispatchers.Clear();
        }
    }
}
