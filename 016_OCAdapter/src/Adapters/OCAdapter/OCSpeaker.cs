using System;

namespace OCAdapter
{
    /// <summary>
    /// Speaker object (push-to-talk) that wraps the native OCSpeaker adapter,
    /// and implements the necessary Ocularis.ISpeaker services
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class OCSpeaker : Ocularis.ISpeaker, Ocularis.IPrivilegeProvider
    {
        /// <summary>
        /// Create blank speaker object for xml serialization purposes only
        /// </summary>
        public OCSpeaker () {}

        /// <summary>
        /// Create an OCSpeaker object
        /// </summary>
        public OCSpeaker(OCAdapter parentAdapter, OCNVRWrapper nvr, OCService.SourceInfo speaker, OCService.UserGroupSourcePrivilegeInfo priv)
        {
            _parent = parentAdapter;
            _nvr = nvr;
            _speaker = speaker;
            _priv = priv;
        }

        /// <summary>
        /// Server ID of the device (speakers NVR ID)
        /// </summary>
        public int GetServerID()
        {
            return _speaker.ServerID;
        }

        /// <summary>
        /// Audio data sent to LiveUrl is in this codec format
        /// </summary>
        public Ocularis.Codecs.AudioCodec GetCodec()
        {
            return (Ocularis.Codecs.AudioCodec)_speaker.Speaker.CodecID;
        }

        /// <summary>
        /// Is this speaker wired for live
        /// </summary>
        public bool HasLive()
        {
            // _peer is set only by MakePeer, so this reports true until a peer has been resolved.
            return _peer == null || _peer.HasLive();
        }

        /// <summary>
        /// Is this speaker wired for playback
        /// </summary>
        public bool HasPlayback()
        {
            return _peer == null || _peer.HasLive();
        }

        /// <summary>
        /// URL where audio is sent to this speaker
        /// </summary>
        public string GetURL()
        {
            return GetLiveUrl();
        }

        /// <summary>
        /// whatever device Get ID returns, this returns the guid
        /// </summary>
        public string GetID() { return _speaker.GUID; }

        /// <summary>
        /// Display name of the device (speaker name)
        /// </summary>
        public string GetDisplayName() { return _speaker.Label; }

        /// <summary>
        /// For Speakers, GetLiveURL represents the URL where audio can be sent to the speaker for publishing
        /// </summary>
        public string GetLiveUrl() { return _speaker.LiveURL; }

        /// <summary>
        /// no playback url
        /// </summary>
        public string GetPlaybackUrl() { return null; }

        /// <summary>
        /// no OCS
        /// </summary>
        public string GetOcsUrl() { return null; }

        public string GetTimelineUrl()
        {
            return null;
        }

        public string Label { get { return GetDisplayName(); } }

        /// <summary>
        /// Looks the peer up again on every call and replaces the earlier one. It is null while the
        /// NVR is not connected or the GUID is unknown.
        /// </summary>
        private bool MakePeer()
        {
            _peer = _nvr.GetSpeaker(GetID());
            return _peer != null;
        }


        public string GetString(string key)
        {
            // Returns null until the NVR is connected and knows this GUID.
            if (MakePeer() == false)
            {
                return null;
            }

            // A peer that does not provide privileges gives null rather than an error.
            if (_peer != null && _peer is Ocularis.IPrivilegeProvider)
                return ((Ocularis.IPrivilegeProvider)_peer).GetString(key);

            return null;
        }

        public int GetValue(string key)
        {
            // Only string privileges are exposed here; numeric lookups always throw.
            throw new NotSupportedException();
        }


        private OCService.SourceInfo _speaker;
        private OCNVRWrapper _nvr;
        private OCAdapter _parent;
        private OCService.UserGroupSourcePrivilegeInfo _priv;
        private Ocularis.ISpeaker _peer;
    }
}
