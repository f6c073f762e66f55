// Plain stand-in for the Milestone MIP SDK (VideoOS.Platform): items, their identities and kinds, the environment
// (log, messages to the XProtect server), the configuration of the logged-in servers and the SDK's log-in.
// There is no XProtect server here: the configuration holds no camera items.
using System;
using System.Collections.Generic;
using System.Net;

namespace VideoOS.Platform
{
    /// <summary>The kinds of items (a Guid each).</summary>
    public static class Kind
    {
        public static readonly Guid Camera = new Guid("5135BA21-F1DC-4321-806A-6CE2017343C0");
    }

    /// <summary>The identity of an item on a server.</summary>
    public class FQID
    {
        public Guid Kind { get; set; }

        public Guid ObjectId { get; set; }
    }

    /// <summary>A configuration item (camera, server ...).</summary>
    public class Item
    {
        public Item(FQID fqid, string name)
        {
            FQID = fqid;
            Name = name;
        }

        public FQID FQID { get; private set; }

        public string Name { get; private set; }
    }

    public class MIPException : Exception
    {
        public MIPException(string message) : base(message)
        {
        }
    }

    public class EnvironmentManager
    {
        private static readonly EnvironmentManager instance = new EnvironmentManager();

        public static EnvironmentManager Instance
        {
            get { return instance; }
        }

        public void Log(bool error, string source, string message, Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(string.Format("{0}: {1}", source, message));
        }

        /// <summary>Sends a message (e.g. a PTZ command) to the item's server: no server here, so it goes nowhere.</summary>
        public object PostMessage(Messaging.Message message, FQID destination)
        {
            return null;
        }
    }

    /// <summary>The configuration of the servers logged in to.</summary>
    public class Configuration
    {
        private static readonly Configuration instance = new Configuration();

        public static Configuration Instance
        {
            get { return instance; }
        }

        /// <summary>The items of that kind on the logged-in servers: none, as there is no XProtect server here.</summary>
        public List<Item> GetItemsByKind(Guid kind)
        {
            return new List<Item>();
        }
    }
}

namespace VideoOS.Platform.SDK
{
    public static class Environment
    {
        private static readonly Dictionary<Uri, NetworkCredential> servers = new Dictionary<Uri, NetworkCredential>();

        public static void Initialize()
        {
        }

        public static void AddServer(Uri uri, NetworkCredential credential)
        {
            lock (servers)
                servers[uri] = credential;
        }

        public static void Login(Uri uri)
        {
            lock (servers)
                if (!servers.ContainsKey(uri))
                    throw new MIPException("Server not added: " + uri);
        }
    }
}

namespace VideoOS.Platform.Login
{
    public class LoginSettings
    {
        public string Token { get; set; }

        public event EventHandler TokenChangedEvent;

        protected void OnTokenChanged()
        {
            if (TokenChangedEvent != null)
                TokenChangedEvent(this, EventArgs.Empty);
        }
    }

    public static class LoginSettingsCache
    {
        /// <summary>The log-in of the item's server: none here.</summary>
        public static LoginSettings GetLoginSettings(FQID fqid)
        {
            return null;
        }
    }
}

namespace VideoOS.Platform.Messaging
{
    public class Message
    {
        public Message(string messageId, object data)
        {
            MessageId = messageId;
            Data = data;
        }

        public string MessageId { get; private set; }

        public object Data { get; private set; }
    }
}

namespace VideoOS.Platform.Util
{
    internal static class NamespaceDoc
    {
    }
}

namespace VideoOS.Platform.Live
{
    /// <summary>A frame of a live source.</summary>
    public class LiveSourceContent : IDisposable
    {
        public LiveSourceContent(byte[] content)
        {
            Content = content;
        }

        public byte[] Content { get; private set; }

        public void Dispose()
        {
            Content = null;
        }
    }

    /// <summary>A change of a live source's status flags (key: flag number, value "0"/"1").</summary>
    public class LiveSourceStatus
    {
        private readonly Dictionary<int, string> values;

        public LiveSourceStatus(Dictionary<int, string> values)
        {
            this.values = values;
        }

        public IEnumerable<int> Keys
        {
            get { return values.Keys; }
        }

        public string Value(int key)
        {
            return values[key];
        }
    }

    public class LiveContentEventArgs : EventArgs
    {
        public LiveContentEventArgs(LiveSourceContent content)
        {
            LiveContent = content;
        }

        public LiveSourceContent LiveContent { get; private set; }
    }

    /// <summary>The JPEG frames of a camera item: no recording server here, so no frame ever arrives.</summary>
    public class JPEGLiveSource : IDisposable
    {
        public JPEGLiveSource(Item item)
        {
            Item = item;
        }

        public Item Item { get; private set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public int Compression { get; set; }

        public bool LiveModeStart { get; set; }

        public event EventHandler LiveContentEvent;

        public void Init()
        {
        }

        public void SetToken(string token)
        {
        }

        public void Close()
        {
            LiveContentEvent = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
