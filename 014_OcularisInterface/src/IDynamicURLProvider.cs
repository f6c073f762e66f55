using System;
using System.Runtime.InteropServices;


namespace Ocularis
{
    /// <summary>
    /// Implements a resource (URL) that can be queried for available stream.
    /// </summary>
    [ComVisible(true)]
    public interface IDynamicURLProvider
    {
        string GetDynamicLiveURL();
        DynamicPlaybackURL GetDynamicPlaybackURL(DateTime dtWhenInUTC);
    }

    [ComVisible(true)]
    public interface IDynamicPlaybackURL
    {
        string GetUrlString();
    }

    [ComVisible(true)]
    public class DynamicPlaybackURL : IDynamicPlaybackURL
    {
        string _url;

        /// <summary>Time when this url will start playback</summary>
        public DateTime _start;
        /// <summary>Time when this url will stop playback</summary>
        public DateTime _stop;

        bool _urlValid = false;

        public DynamicPlaybackURL()
        {
            _url = "unknown://";
        }

        public string URL
        {
            set
            {
                _url = value;
                _urlValid = true;
            }
            get
            {
                return _url;
            }
        }

        /// <summary>
        /// With a URL set, this returns the URL, then Valid_Start and Valid_Stop as FILETIME ticks,
        /// each line ending in CRLF. Without one, it returns the URL and a single CRLF. Set _start
        /// and _stop first, because ToFileTimeUtc throws for default(DateTime).
        /// </summary>
        public override string ToString()
        {
            if (_urlValid == true)
            {
                return _url + "\r\nValid_Start=" + _start.ToFileTimeUtc() + "\r\nValid_Stop=" + _stop.ToFileTimeUtc() + "\r\n";
            }
            else
            {
                return _url + "\r\n";
            }
        }

        /// <summary>
        /// same as ToString, needed for COM interop 
        /// </summary>
        public string GetUrlString()
        {
            return ToString();
        }

    };
}
