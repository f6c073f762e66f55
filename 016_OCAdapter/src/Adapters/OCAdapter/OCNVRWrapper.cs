/*
 * Keeps one NVR adapter logged in and hands out its cameras, triggers, alerts, relays, microphones
 * and speakers by ID. Callers go through Connect, which never waits on the network: it starts
 * DoLoginThread on a background thread and returns false until that thread has set the state to
 * CONNECTED. A failed login sets FAILED_TEMP and stamps _failTime, and Connect then refuses to
 * start another attempt for ten seconds. Each lookup holds the object's lock and calls Connect
 * first, so a lookup made while disconnected returns null and also starts a reconnect.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using Ocularis;

namespace OCAdapter
{
    /// <summary>
    /// Wrapper object to handle re-logins/recovery/etc and other things
    /// </summary>
    public class OCNVRWrapper
    {
        public enum DRIVER_STATE
        {
            UNKNOWN = 0,       //< The driver knows nothing about the NVR
            CONNECTED = 1,     //< the driver is connected to the NVR
            DISCONNECTED = 2,  //< The driver has had a formal logout
            FAILED_TEMP = 3,   //< the driver has failed and will try again in a few seconds
            FAILED_PERM = 4,   //< the driver will probably never be able to connect
            IN_PROGRESS = 5    //< the driver is in the middle of logging in
        }

        /// <summary>
        /// Only writes a console line; it releases nothing and does not log the adapter out.
        /// </summary>
        ~OCNVRWrapper()
        {
            System.Console.WriteLine("Destructing OCNVRWrapper");
        }

        // MMF methods have to be invoked on adapter thread...
        internal OCNVRWrapper(INVRAdapter adapter, global::OCAdapter.OCService.ServerInfo serverInfo)
        {
            // user password and sources loaded directly
            _failTime = DateTime.MinValue;
           _user = serverInfo.UserName;
           _pass = serverInfo.Password;
           // Hosts are kept as "address:port", e.g. address A and port 80 give "A:80", and are
           // passed to Login in that form.
           _host = serverInfo.PrimaryIPAddress + ":" + serverInfo.PrimaryIPPort.ToString();
           // The secondary host is used only when its address and port are both present and the
           // address is not empty.
           if (serverInfo.SecondaryIPAddress != null && serverInfo.SecondaryIPPort != null)
           {
               _secondary_host = serverInfo.SecondaryIPAddress + ":" + serverInfo.SecondaryIPPort.ToString();
               _trysecondary = serverInfo.SecondaryIPAddress.Length != 0;
           }
           else
               _trysecondary = false;
            _auth = (Authentication)serverInfo.AuthenticationType;
           _serverInfo = serverInfo;
           _adapter = adapter;
        }

        /// <summary>
        /// Handlers may run on the caller's thread (from Connect, inside the lock) or on the login
        /// thread (from DoLoginThread).
        /// </summary>
        public delegate void ConnectionStatusChange(OCNVRWrapper wrapper, DRIVER_STATE newState);

        internal bool IsConnected
        {
            get
            {
                return _state == DRIVER_STATE.CONNECTED;
            }
        }

        /// <summary>
        /// UTC time of the last failed login, or DateTime.MinValue after a success or before any
        /// failure; Connect measures the retry delay from it.
        /// </summary>
        private DateTime _failTime;

        // believe it or not, this thread function is the best way to 
        // handle the horrible re-login threading problems
        private void DoLoginThread() {
            // When a secondary host is configured it is tried first, and the primary becomes the
            // fallback below.
            String host = _host;
            if (_trysecondary)
                host = _secondary_host;

			// Runs before Login so the login uses the current MMF flag; UseMMF only records the
			// flag, which takes effect on the next login thread.
			if (_adapter is IMMFProvider)
				(_adapter as IMMFProvider).UseMMF(this.m_bUseMMF);

            // Blocks this background thread for up to 30 seconds. On success the failure time is
            // cleared and CONNECTED is stored before the event fires.
            if (_adapter.Login(host, _user, _pass, _auth, new TimeSpan(0,0,30))==LoginResult.SUCCESS) {
                Trace.WriteLine("Successfully logged into : " + _host);
                _failTime = DateTime.MinValue;
                _state = DRIVER_STATE.CONNECTED;
                if (OnConnectionStatusChanged != null)
                    OnConnectionStatusChanged(this, _state);
            }
            else {
                // Only the secondary host has failed here, so the primary gets one more 30-second
                // attempt.
                if (_trysecondary) {
                    // primary and secondary host...
                    Trace.TraceWarning("Secondary IP "+_secondary_host+" not usable, trying primary  " + _host);

                    host = _host;

                    if (_adapter.Login(host, _user, _pass, _auth, new TimeSpan(0, 0, 30)) == LoginResult.SUCCESS)
                    {
                        Trace.WriteLine("Successfully logged into : " + _host);
                        _failTime = DateTime.MinValue;
                        _state = DRIVER_STATE.CONNECTED;
                        if (OnConnectionStatusChanged != null)
                            OnConnectionStatusChanged(this, _state);
                    }
                    else
                    {
                        // Both hosts failed: the adapter's error text is traced and the time is
                        // stamped so Connect waits before the next attempt.
                        Trace.WriteLine(_adapter.GetErrorString());
                        _failTime = DateTime.UtcNow;
                        _state = DRIVER_STATE.FAILED_TEMP;
                        if (OnConnectionStatusChanged != null)
                            OnConnectionStatusChanged(this, _state);
                    }
                }
                else
                {
                    // Only the primary host was configured and it failed; handled the same way as
                    // above.
                    Trace.WriteLine(_adapter.GetErrorString());
                    _failTime = DateTime.UtcNow;
                    _state = DRIVER_STATE.FAILED_TEMP;
                    if (OnConnectionStatusChanged != null)
                        OnConnectionStatusChanged(this, _state);
                }                
            }
        }
        /// <summary>
        /// Returns true only when already connected; every other path returns false, including the
        /// call that starts a login. Example: a login fails at time T; a call at T+5s returns false
        /// at once; a call at T+11s resets the state to UNKNOWN, finds the finished thread with
        /// Join(0), drops it and returns false; the call after that starts the new login thread.
        /// </summary>
        internal bool Connect()
        {
            // Lookup methods call Connect while already holding this lock; Monitor lets the same
            // thread enter it again.
            lock (this)
            {
            // first, if already connected or already failed, no work is to be done
                if (_state == DRIVER_STATE.CONNECTED)
                {
                    Trace.WriteLine("Already connected");
                    return true;
                }

                // if we don't have an adapter, we have no chance
                if (_adapter == null)
                {
                    // The event fires only on the first move into FAILED_PERM, not on every later
                    // call without an adapter.
                    if (_state != DRIVER_STATE.FAILED_PERM)
                    {
                        _state = DRIVER_STATE.FAILED_PERM;
                        if (OnConnectionStatusChanged != null)
                            OnConnectionStatusChanged(this, _state);
                    }
                    return false;
                }

                // IF we've already failed and it hasn't been long enough, just return false
                if (_state == DRIVER_STATE.FAILED_TEMP)
                {
                    // if it has not been long enough, do not retry
                    if ((DateTime.UtcNow - _failTime).TotalSeconds <= SECONDS_UNTIL_RETRY)
                    {
                        // The bound is inclusive: a call exactly 10 seconds after the failure
                        // still returns false.
                        return false;
                    }

                    if (_state != DRIVER_STATE.UNKNOWN)
                    {
                        _state = DRIVER_STATE.UNKNOWN;
                        if (OnConnectionStatusChanged != null)
                            OnConnectionStatusChanged(this, _state);
                    }
                    _state = DRIVER_STATE.UNKNOWN;
                }

                // see if the login thread is available to start a new thread
                if (_loginThread == null)
                {
                    Trace.WriteLine("Logging into : "+_host + " from thread "+Thread.CurrentThread.ManagedThreadId + " at " + DateTime.UtcNow.Second);
                    // At most one login thread is referenced at a time; this call still returns
                    // false while it runs.
                    _loginThread = new Thread(DoLoginThread);
                    _loginThread.Start();
                }
                else
                {
                    Trace.WriteLine("Login thread for host "+_host+" is already running");
                    // Join(0) checks without waiting whether the earlier thread has ended; if so
                    // the reference is dropped so the next call can start a fresh one.
                    if (_loginThread.Join(0))
                        _loginThread = null;
                }
                return false;
            }
        }

        internal Ocularis.ICamera GetCamera(string guid)
        {
            
            lock (this)
            {
                if (Connect()==false)
                {
                    Trace.WriteLine("Connect failed");
                    return null;
                }

                ICamera c = _adapter.GetCameraById(guid);
                return c;
            }
        }

        internal Ocularis.ITrigger GetTrigger(string guid)
        {            
            lock (this)
            {
                if (Connect() == false)
                {
                    return null;
                }

                // Linear scan comparing GetID by string equality; the first match wins and null is
                // returned when none matches.
                IEnumerable<ITrigger> triggers = _adapter.Triggers();
                foreach (ITrigger t in triggers)
                {
                    if (t.GetID() == guid)
                    {
                        return t;
                    }
                }


                return null;
            }
        }

        /// <summary>
        /// Camera alerts are searched before adapter-level alerts, so an ID found in both places
        /// resolves to the camera's alert.
        /// </summary>
        internal Ocularis.IAlert GetAlert( string guid)
        {
            lock (this)
            {
                if (Connect() == false)
                {
                    return null;
                }

                // 1. Try to find the alert on the camera-level
                foreach (ICamera c in _adapter.Cameras())
                {
                    foreach (IAlert a in c.Alerts())
                        
                    {
                        if (a.GetID() == guid)
                        {
                            return a;
                        }
                    }
                }

                // 2. Try to find the alert on top-level of the adapter
                foreach (IAlert a in _adapter.Alerts())
                {
                    if (a.GetID() == guid)
                    {
                        return a;
                    }
                }

                Trace.TraceInformation("Did not find alert with guid " + guid);
                return null;
            }
        }

        internal Ocularis.IRelay GetRelay (string guid)
        {
            lock (this)
            {
                if (Connect() == false)
                {
                    return null;
                }

                IEnumerable<IRelay> relays = _adapter.Relays();
                foreach (IRelay t in relays)
                {
                    if (t.GetID() == guid)
                    {
                        return t;
                    }
                }


                return null;
            }            
        }


        /// <summary>
        /// Same connect-then-scan pattern as GetRelay; a miss is traced with the requested ID.
        /// </summary>
        internal Ocularis.IMicrophone GetMicrophone (string guid)
        {            
            lock (this)
            {
                if (Connect() == false)
                {
                    return null;
                }


                IEnumerable<IMicrophone> mics = _adapter.Mics();
                foreach (IMicrophone mic in mics)
                {
                    if (mic.GetID() == guid)
                    {
                        return mic;
                    }
                }


                Trace.TraceInformation("Unable to find mic with guid "+guid);
                return null;
            }
        }

        internal Ocularis.ISpeaker GetSpeaker(string guid)
        {
            lock (this)
            {
                if (Connect() == false)
                {
                    return null;
                }


                IEnumerable<ISpeaker> speakers = _adapter.Speakers();
                foreach (ISpeaker speaker in speakers)
                {
                    if (speaker.GetID() == guid)
                    {
                        return speaker;
                    }
                }


                Trace.TraceInformation("Unable to find speaker with guid " + guid);
                return null;
            }
        }

        /// <summary>
        /// Takes no lock and does not call Connect. It acts only when the adapter's ToString text
        /// contains "NetEVSAdapter" and the adapter implements IFailOverHostInfo.
        /// </summary>
        public void CheckEVSFailoverHost()
        {
            if (_adapter.ToString().Contains("NetEVSAdapter"))
            {
                Ocularis.IFailOverHostInfo NVRInfo = _adapter as Ocularis.IFailOverHostInfo;

                if (NVRInfo != null)
                {
                    NVRInfo.UpdateFailoverRecorderInfo();
                }
            }
        }


        /// <summary>
        /// While not connected it only drives Connect, which keeps the retry delay; once connected
        /// it asks an adapter that reports status to refresh it instead.
        /// </summary>
        internal void CheckConnectionState()
        {
            // see if the connection is down, and if so, try to connect..
            if (_state != DRIVER_STATE.CONNECTED)
            {
                Connect();
                return; 
            }

            if (_adapter is IStatusEventSource)
            {
                IStatusEventSource s = _adapter as IStatusEventSource;
                s.UpdateStatus();
            }
        }


        public DRIVER_STATE State { get { return _state; } }

        public INVRAdapter Adapter { get { return _adapter; } }

        public String Label { get { return _serverInfo.Label;} }

        public String ID { get { return _serverInfo.GUID; } }

		/// <summary>
		/// Read by DoLoginThread when a login starts; false until UseMMF is called.
		/// </summary>
		bool m_bUseMMF = false;
		public void UseMMF(bool bUse)
		{
			m_bUseMMF = bUse;
		}

        /// <summary>
        /// Seconds Connect waits after a failed login before resetting the state and trying again.
        /// </summary>
        const int SECONDS_UNTIL_RETRY = 10;

        /// <summary>
        /// Starts as UNKNOWN, the enum's zero value; written by Connect under the lock and by
        /// DoLoginThread.
        /// </summary>
        private DRIVER_STATE _state;
        private INVRAdapter _adapter;
        private string _user;
        private string _pass;
        private string _host;
        private string _secondary_host;
        private bool _trysecondary;
        Authentication _auth;
        private global::OCAdapter.OCService.ServerInfo _serverInfo;
        /// <summary>
        /// Null until the first login is needed; afterwards it holds the last thread until Connect
        /// finds it finished.
        /// </summary>
        private Thread _loginThread;

        public ConnectionStatusChange OnConnectionStatusChanged;

    }
}
