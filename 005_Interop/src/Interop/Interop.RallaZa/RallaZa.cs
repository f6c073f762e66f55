/*
 * Wraps a COM print engine and routes its connection-point events to .NET delegates.
 * IDPrintEngineClass binds each engine method to a dispatch id on the COM object. The event
 * provider holds that object's connection-point container and turns every delegate subscription
 * into its own sink helper, registered with Advise. The engine calls every registered sink for
 * each event, and a sink forwards only the event whose delegate slot is filled. The connection
 * point is looked up on the first subscription, released when the last sink goes or on Dispose,
 * and looked up again by the next subscription, with every change made under a lock on the
 * provider.
 */
namespace RallaZa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With no class interface, COM reaches this sink only through the event interface it
    /// implements, which is what the connection point calls; FHidden marks the type hidden in the
    /// type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IIDPrintEngineEvents_SinkHelper : IIDPrintEngineEvents {
        
        /// <summary>
        /// The provider fills one of these ten delegate slots per sink, so every other handler
        /// method on that sink returns without doing anything.
        /// </summary>
        public IIDPrintEngineEvents_OnGetDBTextEventHandler m_OnGetDBTextDelegate;
        
        public IIDPrintEngineEvents_OnGetDBGraphicEventHandler m_OnGetDBGraphicDelegate;
        
        public IIDPrintEngineEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        public IIDPrintEngineEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        public IIDPrintEngineEvents_OnSmartCardEventHandler m_OnSmartCardDelegate;
        
        public IIDPrintEngineEvents_OnPreviewScaledEventHandler m_OnPreviewScaledDelegate;
        
        public IIDPrintEngineEvents_OnProxCardEventHandler m_OnProxCardDelegate;
        
        public IIDPrintEngineEvents_OnFinishedEventHandler m_OnFinishedDelegate;
        
        public IIDPrintEngineEvents_OnPreviewActualEventHandler m_OnPreviewActualDelegate;
        
        public IIDPrintEngineEvents_OnInitializedEventHandler m_OnInitializedDelegate;
        
        /// <summary>
        /// Holds the cookie that Advise returned for this sink; the provider passes it back to
        /// Unadvise to unregister exactly this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// If the slot is null, c keeps whatever the engine passed in.
        /// </summary>
        public void OnGetDBText(string a, string b, ref string c) {
            if ((m_OnGetDBTextDelegate != null)) {
                // The handler receives c as out, so it must assign it and cannot read the incoming
                // value; what it assigns goes back through the ref parameter.
                m_OnGetDBTextDelegate(a, b, out c);
                return;
            }
        }
        
        /// <summary>
        /// Same pattern as OnGetDBText with two results: the handler must assign both the string c
        /// and the picture d, and with no handler both keep their incoming values.
        /// </summary>
        public void OnGetDBGraphic(string a, string b, ref string c, ref stdole.IPictureDisp d) {
            if ((m_OnGetDBGraphicDelegate != null)) {
                m_OnGetDBGraphicDelegate(a, b, out c, out d);
                return;
            }
        }
        
        /// <summary>
        /// With a handler set, the handler must assign c; otherwise c is left as the engine
        /// supplied it.
        /// </summary>
        public void OnError(string a, int b, ref bool c) {
            if ((m_OnErrorDelegate != null)) {
                m_OnErrorDelegate(a, b, out c);
                return;
            }
        }
        
        /// <summary>
        /// The four inputs are forwarded as they are, and e comes back only from the handler, which
        /// must assign it as an out value.
        /// </summary>
        public void OnProgress(int a, int b, int c, string d, ref bool e) {
            if ((m_OnProgressDelegate != null)) {
                m_OnProgressDelegate(a, b, c, d, out e);
                return;
            }
        }
        
        /// <summary>
        /// A pure notification: the six strings pass straight through and nothing is returned to
        /// the engine.
        /// </summary>
        public void OnSmartCard(string a, string b, string c, string d, string e, string f) {
            if ((m_OnSmartCardDelegate != null)) {
                m_OnSmartCardDelegate(a, b, c, d, e, f);
                return;
            }
        }
        
        /// <summary>
        /// Both pointer values are forwarded unchanged; this method neither reads nor frees what
        /// they point to.
        /// </summary>
        public void OnPreviewScaled(System.IntPtr a, System.IntPtr b) {
            if ((m_OnPreviewScaledDelegate != null)) {
                m_OnPreviewScaledDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// The nine arguments reach the handler in the same order the engine sent them.
        /// </summary>
        public void OnProxCard(int a, string b, string c, int d, string e, string f, string g, string h, string i) {
            if ((m_OnProxCardDelegate != null)) {
                m_OnProxCardDelegate(a, b, c, d, e, f, g, h, i);
                return;
            }
        }
        
        /// <summary>
        /// Carries no data; the handler is only invoked when one is set.
        /// </summary>
        public void OnFinished() {
            if ((m_OnFinishedDelegate != null)) {
                m_OnFinishedDelegate();
                return;
            }
        }
        
        public void OnPreviewActual(System.IntPtr a, System.IntPtr b) {
            if ((m_OnPreviewActualDelegate != null)) {
                m_OnPreviewActualDelegate(a, b);
                return;
            }
        }
        
        public void OnInitialized() {
            if ((m_OnInitializedDelegate != null)) {
                m_OnInitializedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Only code in this assembly can create a sink; it starts with a zero cookie and empty
        /// slots, and the provider later overwrites the cookie after Advise and fills exactly one
        /// slot.
        /// </summary>
        internal IIDPrintEngineEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnGetDBTextDelegate = null;
            m_OnGetDBGraphicDelegate = null;
            m_OnErrorDelegate = null;
            m_OnProgressDelegate = null;
            m_OnSmartCardDelegate = null;
            m_OnPreviewScaledDelegate = null;
            m_OnProxCardDelegate = null;
            m_OnFinishedDelegate = null;
            m_OnPreviewActualDelegate = null;
            m_OnInitializedDelegate = null;
        }
    }
    
    internal sealed partial class IIDPrintEngineEvents_EventProvider : IIDPrintEngineEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Kept for the provider's whole life, so Init can look the connection point up again after
        /// the last sink or Dispose has released it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sinks currently advised, in subscription order; null before the first subscription and
        /// after the last removal or Dispose, and rebuilt by Init.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no subscription is active; every add_ method tests this to decide whether
        /// Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add_ methods, under the lock and only while m_ConnectionPoint is
        /// null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The event interface id passed to FindConnectionPoint, built from these sixteen
            // bytes.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        52,
                        112,
                        155,
                        79,
                        197,
                        138,
                        240,
                        66,
                        171,
                        161,
                        167,
                        91,
                        44,
                        135,
                        120,
                        28});
            // A failing call surfaces as an exception before m_ConnectionPoint is set, so the next
            // subscription tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            // Every path that nulls m_ConnectionPoint also nulls this list, so replacing it here
            // never drops a sink that is still advised.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call creates a new sink even for a delegate already added, so adding the same
        /// delegate twice makes it run twice per event and needs two removals.
        /// </summary>
        public void add_OnGetDBText(IIDPrintEngineEvents_OnGetDBTextEventHandler h) {
            // Locking on the provider serializes all subscribe, unsubscribe and Dispose calls on
            // the same instance.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IIDPrintEngineEvents_SinkHelper tmpSinkHelper = new IIDPrintEngineEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the sink never reaches the list and no cookie is recorded;
                // apart from a completed Init, the state stays as it was.
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // The delegate is set only after Advise returns, so until this line the new sink
                // ignores any event it receives.
                tmpSinkHelper.m_OnGetDBTextDelegate = h;
                // This list is the only place the cookie is kept, and later Unadvise calls need
                // it.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Finds the first sink whose text slot equals h by Delegate.Equals (same target and
        /// method) and removes only that one; an unknown h, or a null list, changes nothing.
        /// </summary>
        public void remove_OnGetDBText(IIDPrintEngineEvents_OnGetDBTextEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // cnt is the count before any removal; the loop breaks right after removing,
                    // so the shifted indices are never visited again.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IIDPrintEngineEvents_SinkHelper tmpSinkHelper = ((IIDPrintEngineEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnGetDBTextDelegate != null) 
                                    && (tmpSinkHelper.m_OnGetDBTextDelegate.Equals(h) == true))) {
                            // The sink leaves the list before Unadvise runs, so an exception from
                            // Unadvise propagates with the list already shortened.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // For example, with two sinks cnt is 2 and the loop stops here,
                            // keeping the connection for the remaining sink; with one sink cnt is
                            // 1 and the code below releases everything.
                            if ((cnt > 1)) {
                                break;
                            }
                            // Releasing the connection point and nulling both fields returns the
                            // provider to its starting state, so the next add_ call runs Init
                            // again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same Init, Advise and record steps as add_OnGetDBText, storing h in the graphic slot.
        /// </summary>
        public void add_OnGetDBGraphic(IIDPrintEngineEvents_OnGetDBGraphicEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IIDPrintEngineEvents_SinkHelper tmpSinkHelper = new IIDPrintEngineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnGetDBGraphicDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Same search and release rules as remove_OnGetDBText, matching on the graphic slot.
        /// </summary>
        public void remove_OnGetDBGraphic(IIDPrintEngineEvents_OnGetDBGraphicEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IIDPrintEngineEvents_SinkHelper tmpSinkHelper = ((IIDPrintEngineEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnGetDBGraphicDelegate != null) 
                                    && (tmpSinkHelper.m_OnGetDBGraphicDelegate.Equals(h) 
                                        == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnGetDBText, storing h in the error slot.
        /// </summary>
        public void add_OnError(IIDPrintEngineEvents_OnErrorEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IIDPrintEngineEvents_SinkHelper tmpSinkHelper = new IIDPrintEngineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnErrorDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Same rules as remove_OnGetDBText, matching on the error slot.
        /// </summary>
        public void remove_OnError(IIDPrintEngineEvents_OnErrorEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IIDPrintEngineEvents_SinkHelper tmpSinkHelper = ((IIDPrintEngineEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnErrorDelegate != null) 
                                    && (tmpSinkHelper.m_OnErrorDelegate.Equals(h) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnGetDBText, storing h in the progress slot.
        /// </summary>
        public void add_OnProgress(IIDPrintEngineEvents_OnProgressEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IIDPrintEngineEvents_SinkHelper tmpSinkHelper = new IIDPrintEngineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnProgressDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Same rules as remove_OnGetDBText, matching on the progress slot.
        /// </summary>
        public void remove_OnProgress(IIDPrintEngineEvents_OnProgressEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IIDPrintEngineEvents_SinkHelper tmpSinkHelper = ((IIDPrintEngineEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnProgressDelegate != null) 
                                    && (tmpSinkHelper.m_OnProgressDelegate.Equals(h) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnGetDBText, storing h in the smart-card slot.
        /// </summary>
        public void add_OnSmartCard(IIDPrintEngineEvents_OnSmartCardEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IIDPrintEngineEvents_SinkHelper tmpSinkHelper = new IIDPrintEngineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnSmartCardDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Same rules as remove_OnGetDBText, matching on the smart-card slot.
        /// </summary>
        public void remove_OnSmartCard(IIDPrintEngineEvents_OnSmartCardEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IIDPrintEngineEvents_SinkHelper tmpSinkHelper = ((IIDPrintEngineEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnSmartCardDelegate != null) 
                                    && (tmpSinkHelper.m_OnSmartCardDelegate.Equals(h) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnGetDBText, storing h in the scaled-preview slot.
        /// </summary>
        public void add_OnPreviewScaled(IIDPrintEngineEvents_OnPreviewScaledEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IIDPrintEngineEvents_SinkHelper tmpSinkHelper = new IIDPrintEngineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnPreviewScaledDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Same rules as remove_OnGetDBText, matching on the scaled-preview slot.
        /// </summary>
        public void remove_OnPreviewScaled(IIDPrintEngineEvents_OnPreviewScaledEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IIDPrintEngineEvents_SinkHelper tmpSinkHelper = ((IIDPrintEngineEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnPreviewScaledDelegate != null) 
                                    && (tmpSinkHelper.m_OnPreviewScaledDelegate.Equals(h) 
                                        == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnGetDBText, storing h in the prox-card slot.
        /// </summary>
        public void add_OnProxCard(IIDPrintEngineEvents_OnProxCardEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IIDPrintEngineEvents_SinkHelper tmpSinkHelper = new IIDPrintEngineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnProxCardDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Same rules as remove_OnGetDBText, matching on the prox-card slot.
        /// </summary>
        public void remove_OnProxCard(IIDPrintEngineEvents_OnProxCardEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IIDPrintEngineEvents_SinkHelper tmpSinkHelper = ((IIDPrintEngineEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnProxCardDelegate != null) 
                                    && (tmpSinkHelper.m_OnProxCardDelegate.Equals(h) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnGetDBText, storing h in the finished slot.
        /// </summary>
        public void add_OnFinished(IIDPrintEngineEvents_OnFinishedEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IIDPrintEngineEvents_SinkHelper tmpSinkHelper = new IIDPrintEngineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnFinishedDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Same rules as remove_OnGetDBText, matching on the finished slot.
        /// </summary>
        public void remove_OnFinished(IIDPrintEngineEvents_OnFinishedEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IIDPrintEngineEvents_SinkHelper tmpSinkHelper = ((IIDPrintEngineEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnFinishedDelegate != null) 
                                    && (tmpSinkHelper.m_OnFinishedDelegate.Equals(h) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnGetDBText, storing h in the actual-preview slot.
        /// </summary>
        public void add_OnPreviewActual(IIDPrintEngineEvents_OnPreviewActualEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IIDPrintEngineEvents_SinkHelper tmpSinkHelper = new IIDPrintEngineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnPreviewActualDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Same rules as remove_OnGetDBText, matching on the actual-preview slot.
        /// </summary>
        public void remove_OnPreviewActual(IIDPrintEngineEvents_OnPreviewActualEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IIDPrintEngineEvents_SinkHelper tmpSinkHelper = ((IIDPrintEngineEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnPreviewActualDelegate != null) 
                                    && (tmpSinkHelper.m_OnPreviewActualDelegate.Equals(h) 
                                        == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnGetDBText, storing h in the initialized slot.
        /// </summary>
        public void add_OnInitialized(IIDPrintEngineEvents_OnInitializedEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IIDPrintEngineEvents_SinkHelper tmpSinkHelper = new IIDPrintEngineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnInitializedDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Same rules as remove_OnGetDBText, matching on the initialized slot.
        /// </summary>
        public void remove_OnInitialized(IIDPrintEngineEvents_OnInitializedEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IIDPrintEngineEvents_SinkHelper tmpSinkHelper = ((IIDPrintEngineEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OnInitializedDelegate != null) 
                                    && (tmpSinkHelper.m_OnInitializedDelegate.Equals(h) == true))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if container does not implement
        /// IConnectionPointContainer; no connection point is looked up until the first
        /// subscription.
        /// </summary>
        public IIDPrintEngineEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container);
        }
        
        /// <summary>
        /// Unregisters every sink whatever event it serves and releases the connection point; a
        /// second call finds it null and does nothing, and a later subscription starts over through
        /// Init because the container is kept.
        /// </summary>
        public void Dispose() {
            // this.Finalize(); (Object.Finalize: nothing to release; C# may not call it, CS0245)
            lock (this) {
                if ((m_ConnectionPoint != null)) {
                    // The list is never null here, since Init sets both fields and every release
                    // path nulls them together.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IIDPrintEngineEvents_SinkHelper tmpSinkHelper = ((IIDPrintEngineEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // If any Unadvise throws, the loop exits with the connection point and
                        // list still held.
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs outside the lock and after cleanup, so the runtime skips finalization for this
            // provider.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// With ComImport and this Guid as the class id, creating an IDPrintEngineClass creates the COM
    /// engine object, and its methods have no managed bodies.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("RallaZa.IIDPrintEngineEvents\0\0")]
    [Guid("3E24DAB9-E5F3-41E8-ABA3-39D02596B801")]
    public class IDPrintEngineClass : IIDPrintEngine, IDPrintEngine, IIDPrintEngineEvents_Event {
        
        /// <summary>
        /// InternalCall with no body means the runtime forwards the call to the COM object; DispId
        /// gives the dispatch id the member is bound to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        public virtual extern void Print();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        public virtual extern void PreviewScaled();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(214)]
        public virtual extern void PreviewActual();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        public virtual extern void ShowPreviewDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        public virtual extern void ShowDebugDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        public virtual extern void ShowVersionDialog();
        
        /// <summary>
        /// The only method here with a return value; the bool comes straight back from the engine's
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        public virtual extern bool ShowPrinterDialog();
        
        /// <summary>
        /// The string is marshaled in only, as a BSTR; ClearDBFields is the call in this class that
        /// empties the field list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        public virtual extern void AddDBField([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        public virtual extern void ClearDBFields();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(233)]
        public virtual extern void ReadProx();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(234)]
        public virtual extern void EjectCard();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(235)]
        public virtual extern void WriteMagData();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(239)]
        public virtual extern void ProxRetry();
        
        /// <summary>
        /// aVersion is marshaled both ways as a BSTR, so the caller reads the result from the same
        /// variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        public virtual extern void Version([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string aVersion);
        
        /// <summary>
        /// aLicense goes in only; aValid is marshaled both ways, and the caller reads the value it
        /// holds after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(241)]
        public virtual extern void License([In()] [MarshalAs(UnmanagedType.BStr)] string aLicense, [In()] [Out()] ref bool aValid);
    }
}
