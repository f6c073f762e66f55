// Plain stand-in for OcularisNet, the OnSSI Ocularis messaging library (video-wall and push messages).
// Only the message classes the project names; no member of the video-wall messages is used.
// There is deliberately no VideoWallSite here: 014's VideoWallSite is Ocularis.VideoWallSite.
using System;

namespace OcularisNet.Messages.VideoWall
{
    public class VideoWallPanel
    {
    }

    public class VideoWallSystem
    {
    }
}

namespace OcularisNet.Messages.VideoWall.Client
{
    public class RemoveStation
    {
    }
}

namespace OcularisNet.Messages.VideoWall.Client.Commands
{
    public class MonitorCommand
    {
    }
}

namespace OcularisNet.Messages.VideoWall.Server
{
    public class JoinSite
    {
    }
}

namespace OcularisNet.Messages.VideoWall.Server.Commands
{
    // Only named by a using directive in 014; a type keeps the namespace in the assembly.
    internal class NamespaceAnchor
    {
    }
}

namespace OcularisNet.Messages.Push
{
    /// <summary>A client station that can receive pushed messages (016's OCInfoRecipient).</summary>
    public class Client
    {
        public Guid ClientGuid { get; set; }
        public string Name { get; set; }
    }
}
