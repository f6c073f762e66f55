/*
 * Implements the companion service a client calls first. Init stores a per-session Client record
 * with the service URL, API key, user and badging flag. When badging is requested it checks
 * license availability through StationHeartbeat and reports the outcome over the
 * CompanionEventSink proxy. BadgingStation later reads that same session record to switch badging
 * on or off, repeating the license check and event when enabling and unsubscribing when disabling.
 * The Client stored under Session["client"] is the shared state, so BadgingStation only acts after
 * Init has run in the same session.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Server.ClassFactories;
using RemObjects.SDK.Types;
using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion.Flex.Companion
{
    /// <summary>
    /// OnBadging sends one boolean telling the client whether a badging license is available,
    /// dispatched to the targets of the server event channel.
    /// </summary>
    [EventSinkProxy(Name = "CompanionEventSink", EventSink = typeof(ICompanionEventSink))]
    public class CompanionEventSink_EventSinkProxy : EventSinkProxy, ICompanionEventSink
    {
        public CompanionEventSink_EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets) : base(aMessage, aServerEventChannel, aEventTargets)
        {
        }

        protected override string __GetInterfaceName()
        {
            return "CompanionEventSink";
        }

        protected override Type __GetEventSinkType()
        {
            return typeof(ICompanionEventSink);
        }

        public virtual void OnBadging(bool IsBadgingLicenseAvailable)
        {
            __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnBadging");
            __Message.WriteBoolean("IsBadgingLicenseAvailable", IsBadgingLicenseAvailable);
            __Message.FinalizeMessage();

            __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
        }
    }
}

namespace PrilaRio.dnaFusion.Flex.Companion
{
    /// <summary>
    /// Per-session settings stored by Init; Init and BadgingStation set BadgingLicenseTaken to the
    /// outcome of the latest license check.
    /// </summary>
    public class Client
    {
        public string ServiceUrl {get; set;}
        public string ApiKey {get; set;}
        public bool Badging {get; set;}
        public bool BadgingLicenseTaken {get; set;}
        public string User { get; set; }
    }

    [StandardClassFactory]
    [Service(Name = "FlexCompanion", InvokerClass = typeof(FlexCompanion_Invoker), ActivatorClass = typeof(FlexCompanion_Activator))]
    public class FlexCompanion : Service, IFlexCompanion
    {
        private System.ComponentModel.Container components = null;
        
        public FlexCompanion() : this(null, null)
        {
        }
            
        public FlexCompanion(ISessionManager sessionManager, IEventSinkManager eventManager) : base(sessionManager, eventManager)
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary> 
        ///		Required method for Designer support - do not modify 
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// <param name="disposing">False if called from destructor</param>
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// When badging is false, Init returns false without a license check, but the client is
        /// still stored and subscribed. Otherwise it returns the StationHeartbeat result, which is
        /// also sent as OnBadging and saved on the client. Calling Init again replaces the
        /// session's Client object.
        /// </summary>
        public virtual bool Init(string url, string apiKey, string user, bool badging) {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Init");
            try
            {
                SiAuto.Main.LogString(Level.Debug, "SessionID", base.SessionID.ToString());
                SiAuto.Main.LogString(Level.Debug, "url", url);
                // Logs only whether a key was supplied; a present key shows as "***".
                SiAuto.Main.LogString(Level.Debug, "apiKey", string.IsNullOrEmpty(apiKey) ? "(none)" : "***");
                SiAuto.Main.LogBool(Level.Debug, "badging", badging);

                SubscribeClientEventSink(typeof(ICompanionEventSink));

                Client client = new Client
                {
                    ServiceUrl = url,
                    ApiKey = apiKey,
                    Badging = badging,
                    User = user
                };
                // Stored before the badging check, so BadgingStation can find the client even when
                // Init returns false.
                base.Session["client"] = client;

                if (!badging)
                {
					return false;
                }

                var result = StationHeartbeat.IsBadgingLicenseAvailable(client);
                // The proxy is looked up by session ID through the global event sink manager. A
                // null result is only logged, and the license result is still stored and returned.
                ICompanionEventSink sink = RemObjects.SDK.Server.EventSinkManager.GlobalEventSinkManager.GetEventSink(SessionID, typeof(ICompanionEventSink)) as ICompanionEventSink;
                if (sink != null)
                {
                    SiAuto.Main.LogString(Level.Debug, "OnBadging", base.SessionID.ToString());
                    sink.OnBadging(result);
                }
                else
                {
                    SiAuto.Main.LogDebug("No event sinks have been registered");
                }
                client.BadgingLicenseTaken = result;
                return result;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Init");
            }
        }

        public virtual String Version() {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Version");
            try
            {
                // Returns the version of the executing assembly as dot-separated numbers.
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Version");
            }
        }

        public virtual void ShowWindow()
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "ShowWindow");
            try
            {
                // Delegates to the App instance hosting this service to bring up its main window.
                var app = System.Windows.Application.Current as App;
                app.ShowMainWindow();
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "ShowWindow");
            }
        }

        /// <summary>
        /// Needs a Client from an earlier Init in this session; without one it logs and returns.
        /// Enabling subscribes to events and rechecks the license, and only on success does it send
        /// OnBadging(true) and mark the license taken. On failure it clears the flag and sends no
        /// event. Disabling unsubscribes and clears the flag without a check.
        /// </summary>
        public virtual void BadgingStation(bool badging)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "BadgingStation");
            try
            {
                SiAuto.Main.LogString(Level.Debug, "SessionID", base.SessionID.ToString());
                SiAuto.Main.LogBool(Level.Debug, "badging", badging);

                Client client = base.Session["client"] as Client;
                if (client == null)
                {
                    SiAuto.Main.LogDebug("Unable to locate client object. Client should call Init first.");
                    return;
                }

                // The Badging flag is set before the license check, so it stays true even when no
                // license is available.
                client.Badging = badging;
                if (badging)
                {
                    SubscribeClientEventSink(typeof(ICompanionEventSink));
                    // inform any Badging client that we would be ready to print
                    // we check if the badging license is available here, not vital but useful because the register might have
                    // expired in the course
                    var result = StationHeartbeat.IsBadgingLicenseAvailable(client);
                    if (result == false)
                    {
                        client.BadgingLicenseTaken = false;
                        return;
                    }

                    ICompanionEventSink sink = RemObjects.SDK.Server.EventSinkManager.GlobalEventSinkManager.GetEventSink(SessionID, typeof(ICompanionEventSink)) as ICompanionEventSink;
                    if (sink != null)
                    {
                        SiAuto.Main.LogString(Level.Debug, "OnBadging", base.SessionID.ToString());
                        sink.OnBadging(true);
                    }
                    else
                    {
                        SiAuto.Main.LogDebug("No event sinks have been registered");
                    }
                    client.BadgingLicenseTaken = true;
                }
                else
                {
                    UnsubscribeClientEventSink(typeof(ICompanionEventSink));
                    client.BadgingLicenseTaken = false;
                }
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "BadgingStation");
            }
        }

        public void Ping()
        {
            // Touching the session refreshes its last-access time, which keeps the stored Client
            // from expiring between calls.
            Session.Touch();
        }
        
        /// <summary>
        /// Removes the CompanionEventSink subscription made by Init or BadgingStation.
        /// </summary>
        public void UnsubscribeEventSink()
        {
            UnsubscribeClientEventSink(typeof(ICompanionEventSink));
        }
    }
}
