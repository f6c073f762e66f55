/*
 * Wraps one relay source record and forwards Open, Close and Pulse to the matching relay on its
 * NVR adapter, found by GUID through OCNVRWrapper.GetRelay. The peer is looked up on first use and
 * cached; while it cannot be found, each command is dropped and a warning is traced.
 */
using System;
using System.Net.Sockets;
using System.Diagnostics;

namespace OCAdapter
{
    /// <summary>
    /// Maintains hierarchy between an NVR and a Ocularis.IRelay object
    /// </summary>
    internal class OCRelay : Ocularis.IRelay 
    {
        /// <summary>
        /// Stores its arguments and always returns true; MakePeer relies on _nvr being set here.
        /// </summary>
        internal bool Load(OCService.SourceInfo dbInfo, OCAdapter parent, OCNVRWrapper nvr)
        {
            _info = dbInfo;
            _parent = parent;
            _nvr = nvr;

            return true;
        }

        /// <summary>
        /// Once found, the peer is kept for the object's lifetime; a null result is retried on
        /// every call, and each retry also lets the wrapper attempt a reconnect.
        /// </summary>
        private bool MakePeer()
        {
            if (_peer == null)
            {
                _peer = _nvr.GetRelay(GetID());
            }
            if (_peer == null)
            {
                Trace.TraceWarning("Unable to find peer trigger");
                return false;
            }

            return true;
        }

        //Ocularis.IRelay Members

        public void Open()
        {
            if (MakePeer() == true)
                _peer.Open();
        }

        public void Close()
        {
            if (MakePeer() == true)
                _peer.Close();
        }

        public void Pulse()
        {
            if (MakePeer() == true)
                _peer.Pulse();
        }

        public void Pulse(TimeSpan ts)
        {
            if (MakePeer() == true)
                _peer.Pulse(ts);
        }

        public string GetID() { return _info.GUID; }

        public string GetDisplayName() { return _info.Label; }

        internal int GetOCID() { return _info.SourceID; }

        public override String ToString() { return GetDisplayName(); }  
        
        OCService.SourceInfo _info;
        OCAdapter _parent;
        OCNVRWrapper _nvr;
        Ocularis.IRelay _peer;
    }
}
