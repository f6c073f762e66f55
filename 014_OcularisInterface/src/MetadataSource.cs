/*
 * Builds live URLs for a metadata server from the type, credentials, host, port and sensor id
 * captured at construction. The type picks the URL scheme and format. Playback requests ignore
 * their time and return a DynamicPlaybackURL that has no URL assigned.
 */
using System;

namespace Ocularis
{
    public class MetadataSource : IDynamicURLProvider
    {
        public enum MetadataSourceType
        {
            UndefinedType = 0,
            AgentVI = 1,
            Mate = 2,
            GenericHTTP = 3,

            // Names used by callers built against another version of the Ocularis SDK
            MST_ONVIF_SERVICE = 4
        }

        MetadataSourceType _iMetadataSourceType;
        int _iServerPort;
        /// <summary>
        /// These initial values are always overwritten, because the only constructor assigns every
        /// field.
        /// </summary>
        int _iSensorID = -1;
        string _strUserName = "";
        string _strPassword = "";
        string _strServerIP = "";

        public MetadataSource(MetadataSourceType iSourceType, string strUserName, string strPassword, string strServerIP, int iServerPort, int iSensorID)
        {
            _iMetadataSourceType = iSourceType;
            _strUserName = strUserName;
            _strPassword = strPassword;
            _strServerIP = strServerIP;
            _iServerPort = iServerPort;
            _iSensorID = iSensorID;
        }

        public string GetDynamicLiveURL()
        {
            switch (_iMetadataSourceType)
            {
                case MetadataSourceType.AgentVI:
                    return "agentvi://" + _strUserName + ":" + _strPassword + "@" + _strServerIP + ":" + _iServerPort + "/" + _strUserName + "," + _iSensorID + ",-1";
                case MetadataSourceType.Mate:
                    return "mate://" + _strUserName + ":" + _strPassword + "@" + _strServerIP + ":" + _iServerPort + "/" + _strUserName + "," + _iSensorID + ",-1";
                case MetadataSourceType.GenericHTTP:
                    return "http://non:non@" + _strServerIP;
                default:
                    // UndefinedType, MST_ONVIF_SERVICE and any other value fall here and produce
                    // an empty string.
                    return "";
            }
        }

        public DynamicPlaybackURL GetDynamicPlaybackURL(DateTime dtWhenInUTC)
        {
            return new DynamicPlaybackURL();
        }
    }
}
