/*
 * Represents one alert source for the adapter, holding its SourceInfo and forwarding trigger,
 * history and timeline requests to a peer alert obtained from the NVR wrapper. Load must run
 * first, since the ID, display name and peer lookup all read the stored info. The peer is looked
 * up by the source GUID the first time it is needed and then cached. History and timeline calls
 * return null while no peer can be found, and trigger failures are only traced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Ocularis;
using OCAdapter.OCService;

namespace OCAdapter
{
    class OCAlert : IAlert, IDevice, IBrowseable
    {
        SourceInfo _info;
        OCAdapter _parent;
        OCNVRWrapper _nvr;
        IAlert _peer;
        bool _bIsManual = false;

        internal bool Load(SourceInfo info, OCAdapter parent, OCNVRWrapper nvr)
        {
            _info = info;
            _parent = parent;
            _nvr = nvr;
            return true;
        }

        /// <summary>
        /// Once found, the peer is cached. A null result is not cached, so the next call asks the
        /// NVR again.
        /// </summary>
        bool MakePeer()
        {
            // already made?
            if (_peer != null)
                return true;

            // try to get peer from nvr
            _peer = _nvr.GetAlert(GetID());
            if (_peer == null)
                return false;

            return true;
        }

        public event AlertReceived OnAlertReceived;
        public bool IsRealtime()
        {
            return false;
        }
        public AlertCategory GetAlertCategory()
        {
            return AlertCategory.AlertCategoryNull;
        }

        public bool HasHistory()
        {
            return true;
        }
        public void Trigger()
        {
            // Exceptions from the lookup or from the peer are logged as warnings and not rethrown,
            // so the caller never sees a failed trigger.
            try
            {
                if (MakePeer())
                    _peer.Trigger();
            }
            catch (Exception e)
            {
                Trace.TraceWarning("failed to trigger alert " + e.Message);
            }
        }

        public bool IsManual()
        {
            return _bIsManual;
        }

        public bool Manual
        {
            get { return _bIsManual; }
            set { _bIsManual = value; }
        }
        public IEnumerable<DateTime> GetHistory(DateTime dtStart, DateTime dtStop, int iMaxEvents)
        {
            if (!MakePeer())
                return null;
            return _peer.GetHistory(dtStart, dtStop, iMaxEvents);
        }
        public string GetID()
        {
            return _info.GUID;
        }
        public string GetDisplayName()
        {
            return _info.Label;
        }
        public string GetTimelineUrl()
        {
            if (!MakePeer())
                return null;
            // The peer must also implement IBrowseable, or this cast throws.
            return ((IBrowseable)_peer).GetTimelineUrl();
        }

        internal int GetOCID()
        {
            return _info.SourceID;
        }

        public override string ToString()
        {
            return GetDisplayName();
        }
    }
}
