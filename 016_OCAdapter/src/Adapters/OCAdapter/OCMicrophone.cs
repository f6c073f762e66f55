using System;

namespace OCAdapter
{
    /// <summary>
    /// Microphone object that wraps OCMicrophone in the OCNVRWrapper, and provides the necessary Ocularis.IMicrophone services
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class OCMicrophone : Ocularis.IMicrophone, Ocularis.IPrivilegeProvider, Ocularis.IDynamicURLProvider
    {
        /// <summary>
        /// Create blank microphone object for xml serialization purposes only
        /// </summary>
        public OCMicrophone() {}

        /// <summary>
        /// Create an OCMicrophone object
        /// </summary>
        public OCMicrophone(OCAdapter parentAdapter, OCNVRWrapper nvr, OCService.SourceInfo mic, OCService.UserGroupSourcePrivilegeInfo priv)
        {
            _parent = parentAdapter;
            _nvr = nvr;
            _mic = mic;
            _priv = priv;
        }

        /// <summary>
        /// Microphone data coming across LiveUrl is in this codec format
        /// </summary>
        public Ocularis.Codecs.AudioCodec GetCodec()
        {
            return (Ocularis.Codecs.AudioCodec)_mic.Microphone.CodecID;
        }

        /// <summary>
        /// Is this microphone wired for live
        /// </summary>
        public bool HasLive()
        {
            // _peer is set only by MakePeer, so this reports true until a peer has been resolved.
            return _peer==null || _peer.HasLive();
        }

        /// <summary>
        /// Is this microphone wired for playback
        /// </summary>
        public bool HasPlayback()
        {
            return _peer==null || _peer.HasLive();
        }

        /// <summary>
        /// Actual audio data for this microphone
        /// </summary>
        public string GetURL()
        {
            return GetLiveUrl();
        }

        /// <summary>
        /// Actual audio data for this microphone
        /// </summary>
        public string GetLiveUrl()
        {
            return "ocmic://" + _mic.GUID.ToString();
        }

        /// <summary>
        /// Playback uses the same url as live
        /// </summary>
        public string GetPlaybackUrl()
        {
            return GetLiveUrl();
        }

        public string GetOcsUrl()
        {
            return null;
        }
        public string GetTimelineUrl()
        {
            return null;
        }

        /// <summary>
        /// whatever device Get ID returns, this returns the guid
        /// </summary>
        public string GetID()
        {
            return _mic.GUID;
        }

        /// <summary>
        /// Display name of the device (microphone name)
        /// </summary>
        public string GetDisplayName()
        {
            return _mic.Label;
        }

        /// <summary>
        /// Server ID of the device (microphones NVR ID)
        /// </summary>
        public int GetServerID()
        {
            return _mic.ServerID;
        }

        public string Label { get { return GetDisplayName(); } }

        /// <summary>
        /// Looks the peer up again on every call and replaces the earlier one. The lookup goes
        /// through the wrapper's Connect, so it yields null while the NVR is not connected or the
        /// GUID is unknown.
        /// </summary>
        private bool MakePeer()
        {
            _peer = _nvr.GetMicrophone(GetID());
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

        public string GetDynamicLiveURL()
        {
            if (MakePeer() == false)
            {
                return null;
            }

            // A peer without dynamic URL support falls back to its plain live URL.
            if (_peer is Ocularis.IDynamicURLProvider)
                return ((Ocularis.IDynamicURLProvider)_peer).GetDynamicLiveURL();

            return ((Ocularis.IStreamer)_peer).GetLiveUrl();
        }

        public Ocularis.DynamicPlaybackURL GetDynamicPlaybackURL(DateTime dtWhenInUTC)
        {
            return null;
        }


        private OCService.SourceInfo _mic;
        private OCNVRWrapper _nvr;
        private OCAdapter _parent;
        private OCService.UserGroupSourcePrivilegeInfo _priv;
        private Ocularis.IMicrophone _peer;
    }
}
