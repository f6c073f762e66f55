/*
 * OCLayout wraps a server-side ViewInfo as an Ocularis Layout and keeps its viewports, push-video
 * group and text exports in step with that record. The constructor records the view, makes sure a
 * push-video group exists (creating one on the server if needed), registers the layout in a static
 * map keyed by view ID, and then either builds viewports from the view's panes or copies the
 * viewport table of a shared template. Push contents subscribe through RegisterPushVideoContent;
 * swaps and removals rewrite their selection indexes and refresh their WPF properties.
 * GetAugaString and MapDropText turn viewport geometry and content into line-based text. Delete
 * tears down viewports, the push group and the view on the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ocularis;
using OCAdapter.OCService;

namespace OCAdapter
{
    public class OCLayout : Layout
    {
        
        /// <summary>
        /// Static registry of layouts keyed by ViewID. The constructor adds to it with
        /// Dictionary.Add, so creating a second layout for the same view ID throws
        /// ArgumentException.
        /// </summary>
        internal static Dictionary<int, OCLayout> _allLayouts = new Dictionary<int, OCLayout>();
        ViewInfo _vInfo;
        OCLayoutGroup _parentGroup;
        /// <summary>
        /// Set by CloneShare. When true, Delete leaves the viewports alone because they are the
        /// shared template's objects.
        /// </summary>
        bool _clonedFromShare;

        internal ViewInfo VI
        {
            get { return _vInfo; }
        }

        ViewPushVideoGroupInfo _pvgInfo;

        public ViewPushVideoGroupInfo PushVideoGroup
        {
            get { return _pvgInfo; }
        }

        /// <summary>
        /// Throws when there is no parent group, whereas GetUserGroupID swallows the failure and
        /// returns 0.
        /// </summary>
        public int OwnerGroupID
        {
            get
            {
                if (_parentGroup != null)
                {
                    return _parentGroup.GetUserGroupID();
                }
                else
                    throw new Exception("No parent");
            }
        }

        /// <summary>
        /// Indexer lookup, so an unregistered id throws KeyNotFoundException instead of returning
        /// null.
        /// </summary>
        internal static OCLayout GetLayout(int id)
        {
            return _allLayouts[id];
        }
        internal static void RemoveLayout(int id)
        {
            _allLayouts.Remove(id);
        }
        internal static void ClearLayouts()
        {
            _allLayouts.Clear();
        }

        /// <summary>
        /// Reads _vInfo.ViewID, so _vInfo must be assigned first. The constructor does that. The
        /// group starts with a 10 dwell time, an empty password, port "10100" and no push videos.
        /// Its ID comes back from the server call.
        /// </summary>
        private ViewPushVideoGroupInfo CreatePushVideoGroup()
        {
            ViewPushVideoGroupInfo pvgi = new ViewPushVideoGroupInfo();
            pvgi.ViewPushVideoGroupDwellTime = 10;
            pvgi.ViewPushVideoGroupPassword = "";
            pvgi.ViewPushVideoGroupPort = "10100";
            pvgi.ViewPushVideoGroupViewID = _vInfo.ViewID;
            pvgi.PushVideos = new ViewPushVideoInfo[0];

            pvgi.ViewPushVideoGroupID = OCAdapter._server.AddViewPushVideoGroup(pvgi);

            return pvgi;
        }

        #region Push Video
        /// <summary>
        /// Get the pushcontent from a given ViewPushVideoInfo
        /// 
        /// </summary>
        /// <param name="vpi"></param>
        /// <returns>null if not found</returns>
        internal OCPushContent GetPushContentFromViewportID(ViewPushVideoInfo vpi)
        {
            // Linear scan over the viewports that compares only ViewPushVideoID. Non-push contents
            // are skipped by the 'as' cast.
            foreach (OCViewport ov in m_viewports.Values)
            {
                OCPushContent content = ov.GetContent() as OCPushContent;

                if (content != null && content.GetPushVideoInfo().ViewPushVideoID == vpi.ViewPushVideoID)
                    return content;
            }

            return null;
            
        }

        /// <summary>
        /// Removes the push from the PushVideo list
        /// </summary>
        /// <param name="content"></param>
        /// <param name="vpInfo"></param>
        internal void RemovePushViewport(OCPushContent content, ViewPushVideoInfo vpInfo)
        {
            //save the push video group
            List<ViewPushVideoInfo> vpiList = _pvgInfo.PushVideos.ToList();
            // Deletes the matching entry on the server and closes the gap in selection indexes.
            // Every entry whose index is above the removed one drops by one. For example, removing
            // index 1 from 0,1,2,3 leaves 0,1,2, and any viewport showing those entries is told
            // its new index. If no ID matches, victim stays null and List.Remove(null) leaves the
            // list as it was.
            ViewPushVideoInfo victim = null;
            foreach (ViewPushVideoInfo vpi in vpiList)
            {
                if (vpi.ViewPushVideoID == vpInfo.ViewPushVideoID)
                {
                    OCAdapter._server.DeleteViewPushVideo(vpInfo.ViewPushVideoID);
                    victim = vpi;
                }

                // Compares against the removed entry's own index, so the removed entry never
                // satisfies the test and is not shifted itself.
                if (vpi.ViewPushVideoSelectionIndex > vpInfo.ViewPushVideoSelectionIndex)
                {
                    vpi.ViewPushVideoSelectionIndex--;

                    OCPushContent content2 = GetPushContentFromViewportID(vpi);
                    if (content2 != null)
                        content2.SetPushIndex(vpi.ViewPushVideoSelectionIndex);
                }
            }
            vpiList.Remove(victim);
            // The group info gets a new array. The list was only a working copy of PushVideos.
            _pvgInfo.PushVideos = vpiList.ToArray();

            //remove events
            content.OnSwapPushIndex -= new OCPushContent.SwapPushIndex(PushSequenceChanged);
            content.OnChangeToPortSettings -= new OCPushContent.ChangeToPortSettings(PushSettingsChanged);

        }

        internal void RegisterPushVideoContent(OCPushContent content)
        {
            content.OnSwapPushIndex += new OCPushContent.SwapPushIndex(PushSequenceChanged);
            content.OnChangeToPortSettings += new OCPushContent.ChangeToPortSettings(PushSettingsChanged);
        }
        #endregion

        /// <summary>
        /// Creates one OCViewport per pane, keyed by the viewport's GetID. Duplicate IDs make
        /// Dictionary.Add throw.
        /// </summary>
        void LoadViewports()
        {
            //add child viewports
            foreach (ViewPaneInfo vpi in _vInfo.ViewPanes)
            {
                OCViewport ocv = new OCViewport(this, vpi, _vInfo);
                m_viewports.Add(ocv.GetID(), ocv);
            }

        }
        /// <summary>
        /// Push Setting change at this end
        /// </summary>
        /// <param name="port"></param>
        /// <param name="password"></param>
        void PushSettingsChanged(string port, string password)
        {
            foreach (OCViewport ov in m_viewports.Values)
            {
                OCPushContent content = ov.GetContent() as OCPushContent;
            }
        }

        /// <summary>
        /// Swaps two push positions. oldIndex is captured before the loop, because the loop changes
        /// PushIndex values. For example, if who is at 2 and asks for 0, the other content at 0
        /// moves to 2 and who moves to 0. Every viewport's WPF properties are refreshed, and every
        /// push content's as well.
        /// </summary>
        void PushSequenceChanged(OCPushContent who, int newIndex)
        {
            int oldIndex = who.PushIndex;

            //swap index
            foreach (OCViewport ov in m_viewports.Values)
            {
                OCPushContent content = ov.GetContent() as OCPushContent;
                if (content != null)
                {
                    if (content.PushIndex == newIndex && content != who)
                        content.SetPushIndex( oldIndex);
                    
                    if( content.PushIndex == oldIndex && content == who)
                        content.SetPushIndex( newIndex);

                    content.UpdateWPFProperties();
                }

                ov.UpdateWPFProperties();
            }
        }
  
        /// <summary>
        /// The order matters. _vInfo is set before CreatePushVideoGroup reads its ViewID, and the
        /// layout is registered before any viewport is built. The template is used only when it is
        /// non-null and IsShared; otherwise the panes are loaded.
        /// </summary>
        public OCLayout(OCLayout sharedTemplate, ViewInfo newPlaceholder, OCLayoutGroup parentGroup)
        {
            _vInfo = newPlaceholder;
            _parentGroup = parentGroup;
            m_strDisplayName = _vInfo.ViewName;
            m_strGuid = _vInfo.ViewID.ToString();

            if (_vInfo.ViewPushVideoGroups == null)
                _vInfo.ViewPushVideoGroups = CreatePushVideoGroup();
            _pvgInfo = _vInfo.ViewPushVideoGroups;


            _allLayouts.Add(GetLayoutID(), this);

            //try clone
            if (sharedTemplate == null || !sharedTemplate.IsShared())
                LoadViewports();
            else
                CloneShare(sharedTemplate);



        }

        /// <summary>
        /// Writes the name into the view record and saves it to the server before notifying the
        /// parent group and then this layout's own listeners.
        /// </summary>
        public override void SetDisplayNameImpl()
        {
            _vInfo.ViewName = m_strDisplayName;
            OCAdapter._server.UpdateView(_vInfo);
            _parentGroup.FireChanged();
            if (OnLayoutChanged != null)
                OnLayoutChanged(this);
        }



        public delegate void OCLayoutChanged(OCLayout who);
        public event OCLayoutChanged OnLayoutChanged;
        /// <summary>
        /// Start the layout from previous History.
        /// </summary>
        public override void Activate()
        {
        }
        public override IEnumerable<ICamera> Cameras()
        {
            // Always a fresh empty list.
            return new List<ICamera>();
        }
        internal int GetLayoutID()
        {
            return _vInfo.ViewID;
        }
        public override string ToString()
        {
            // Appends " [has pvg]" when the view record carries a push-video group.
            if (_vInfo.ViewPushVideoGroups != null)
                return base.ToString() + " [has pvg]";
            else
            return base.ToString();
        }

        /// <summary>
        /// Any exception, including a null parent group, is traced and turned into 0.
        /// </summary>
        public int GetUserGroupID()
        {
            try 
            {
                return _parentGroup.GetUserGroupID();
            }
            catch
            {
                System.Diagnostics.Trace.Write("Error in retreving GetUserGroupIDForAViewGroup");
                return 0;
            }            
        }


        #region augamovie stuff
        /// <summary>
        /// Emits one salvo line per carousel entry that has a camera with live video. A zero Dwell
        /// falls back to the content's DefaultDwell, and the dwell is per entry, not cumulative.
        /// For example, vport 2 with Dwell zero and a 5 s default gives "salvo: 2, 0,
        /// 5000,&lt;url&gt;".
        /// </summary>
        internal string CreateCarouselString(int vportIndex, OCCameraContent camContent)
        {
            StringBuilder str = new StringBuilder();
            TimeSpan lastDwell = TimeSpan.Zero;
            foreach (CarouselEntry camera in camContent.Carousel)
            {
                if (camera.Camera != null && camera.Camera.HasLive())
                {
                    if (camera.Dwell == TimeSpan.Zero)
                        lastDwell = camContent.DefaultDwell;
                    else
                        lastDwell = camera.Dwell;

                    str.AppendFormat("salvo: {0}, 0, {1},{2}\n", vportIndex, lastDwell.TotalMilliseconds, camera.Camera.GetLiveUrl());
                }
            }

            return str.ToString();
        }
        /// <summary>
        /// Callers pass 'content as OCVideoViewContent', so non-video content arrives as null and
        /// contributes nothing.
        /// </summary>
        internal string CreateVideoPropertiesString(int vportIndex, OCVideoViewContent videoConfig)
        {
            //return default
            if (videoConfig == null)
            {
                return "";
            }

            StringBuilder str = new StringBuilder();

            // keepaspect is 1 only for KeepOriginal. constantquality is written only when
            // KeepQuality is set, while framerate and quality are always written as their integer
            // enum values.
            if (videoConfig.Aspect == OCVideoViewContent.AspectRatios.KeepOriginal)
                str.Append("keepaspect: " + vportIndex.ToString() + ",1\n");
            else
                str.Append("keepaspect: " + vportIndex.ToString() + ",0\n");

            if (videoConfig.KeepQuality)
                str.Append("constantquality: " + vportIndex.ToString() + ",1\n");

            str.Append("framerate: " + vportIndex.ToString() + "," + ((int)videoConfig.FrameRate).ToString() + "\n");

            str.Append("quality: " + vportIndex.ToString() + "," + ((int)videoConfig.Quality).ToString() + "\n");

            return str.ToString();
        }

        /// <summary>
        /// Consumes the queue, which is empty on return. Queue 1,3 yields "sequence: 1,3" plus a
        /// newline; an empty queue yields "".
        /// </summary>
        internal string CreatePushVideoString(Queue<int> pushSequence)
        {
            StringBuilder str = new StringBuilder();
            if (pushSequence.Count > 0)
            {
                str.Append("sequence: ");
                while (pushSequence.Count > 0)
                {
                    //add pushSequence index
                    str.Append(pushSequence.Dequeue());

                    if (pushSequence.Count == 0)
                        str.AppendLine(); //add a new line
                    else
                        str.Append(','); //add a comma
                }
            }
            return str.ToString();
        }
        #endregion
        #region augamovie

        /// <summary>
        /// Create Augamovie string for the layout
        /// </summary>
        /// <returns></returns>
        public override string GetAugaString()
        {
            StringBuilder str = new StringBuilder();
            StringBuilder customStr = new StringBuilder();
            Queue<int> pushSequence = new Queue<int>();
            // Counts every viewport, hotspots and URLs included, so indexes match positions in
            // base.Viewports(). Push, carousel and custom lines all refer to these same indexes.
            int vportIndex = 0;
            foreach (ViewPort vport in base.Viewports())
            {
                ViewLocation loc = vport.GetLocation();
                ViewContent content = vport.GetContent();

               
                if (content is OCCameraContent)
                {
                    str.AppendFormat("vport: {0}, {1:0.000}, {2:0.000}, {3:0.000}, {4:0.000}\r\n", vportIndex, loc.RelX, loc.RelY, loc.RelX2, loc.RelY2);
                    str.Append(CreateCarouselString(vportIndex, content as OCCameraContent));
                }
                else if (content is OCHotspotContent)
                {
                    str.AppendFormat("hotspot: {0}, {1:0.000}, {2:0.000}, {3:0.000}, {4:0.000}\r\n", vportIndex, loc.RelX, loc.RelY, loc.RelX2, loc.RelY2);
                }
                else if (content is OCBlankScreenContent)
                {
                    str.AppendFormat("vport: {0}, {1:0.000}, {2:0.000}, {3:0.000}, {4:0.000}\r\n", vportIndex, loc.RelX, loc.RelY, loc.RelX2, loc.RelY2);

                    OCBlankScreenContent bsc = (content as OCBlankScreenContent);
                    customStr.AppendFormat("customdata: BlackScreen:{0},{1},{2},{3}\n", vportIndex, bsc.Acknowledgement, bsc.DwellTime, bsc.AudioAlert);
                  

                }
                else if (content is OCPushContent)
                {
                    str.AppendFormat("vport: {0}, {1:0.000}, {2:0.000}, {3:0.000}, {4:0.000}\r\n", vportIndex, loc.RelX, loc.RelY, loc.RelX2, loc.RelY2);

                    // Push viewports are only collected here. One combined sequence line is
                    // written after all the viewports.
                    pushSequence.Enqueue(vportIndex);
                }
                else if (content is OCWebContent)
                {
                    OCWebContent webContent = content as OCWebContent;
                    str.AppendFormat("url: {0}, {1:0.000}, {2:0.000}, {3:0.000}, {4:0.000}, \"{5}\"\r\n", vportIndex, loc.RelX, loc.RelY, loc.RelX2, loc.RelY2, webContent.Url);
                }
                else
                {
                    str.AppendFormat("vport: {0}, {1:0.000}, {2:0.000}, {3:0.000}, {4:0.000}\r\n", vportIndex, loc.RelX, loc.RelY, loc.RelX2, loc.RelY2);
                }

                
                

                

                // Runs for every viewport after its type-specific lines.
                str.Append(CreateVideoPropertiesString(vportIndex, content as OCVideoViewContent));
                vportIndex++;
            }
            str.Append(CreatePushVideoString(pushSequence));

            //add custom string
            str.Append(customStr.ToString());

            return str.ToString();
        }
        #endregion

        /// <summary>
        /// Both paths clear the dictionary. Only a layout not cloned from a share deletes the
        /// viewport objects themselves. After that the push group and then the view are deleted on
        /// the server.
        /// </summary>
        internal void Delete()
        {
            if (!_clonedFromShare)
            {
                foreach (OCViewport vp in m_viewports.Values)
                {
                    vp.Delete();
                }
            }
            m_viewports.Clear();


            ///delete push video group
            OCAdapter._server.DeleteViewPushVideoGroup(_pvgInfo.ViewPushVideoGroupID);

            //delete the layout
            OCAdapter._server.DeleteView(_vInfo.ViewID);


        }

        /// <summary>
        /// Get Map Drop string
        /// </summary>
        public string MapDropText
        {
            get
            {
                // A mirror of a shared view reports the shared parent's ID in the header instead
                // of its own.
                StringBuilder str = new StringBuilder();
                //The header
                str.Append("layout:\"" + base.GetDisplayName() + "\"\n");
                if (_vInfo.ViewParentSharedViewID != null)
                    str.AppendLine("view_id:\"" + _vInfo.ViewParentSharedViewID.Value.ToString() + "\"\n");
                else
                    str.AppendLine("view_id:\"" + _vInfo.ViewID.ToString() + "\"\n");
                // Advances only for camera viewports that are written out, so these indexes can
                // differ from those in GetAugaString.
                int vportIndex = 0;
                foreach (Ocularis.ViewPort vp in base.Viewports())
                {
                    ViewContent content = vp.GetContent();
                    if (content != null && content is OCCameraContent)
                    {
                        OCCameraContent camContent = (OCCameraContent)content;
                        // A viewport is written only if its carousel is non-empty and the first
                        // entry has a camera.
                        if (camContent != null && camContent.Carousel.Length > 0 && camContent.Carousel[0].Camera != null)
                        {
                            ViewLocation loc = vp.GetLocation();
                            // Cumulative time offset. With dwells of 5 s, zero (3 s default) and 2
                            // s, the lines carry 5000, 8000 and 10000.
                            long delta = 0;
                            foreach (CarouselEntry camera in camContent.Carousel)
                            {
                                str.Append(vportIndex.ToString() + ",");
                                if (camera.Dwell == TimeSpan.Zero)
                                    delta += (long)camContent.DefaultDwell.TotalMilliseconds;
                                else
                                    delta += (long)camera.Dwell.TotalMilliseconds;
                                str.Append(delta + ",");
                                str.Append(loc.RelX.ToString() + ",");
                                str.Append(loc.RelY.ToString() + ",");
                                str.Append(loc.RelX2.ToString() + ",");
                                str.Append(loc.RelY2.ToString() + ",");
                                str.Append("\"" + camera.Camera.GetLiveUrl() + "\"" + "\n");

                            }
                            vportIndex++;
                        }
                    }
                    

                }

                return str.ToString();
            }
        }

        /// <summary>
        /// Throws InvalidOperationException when ViewParentSharedViewID is null, so check
        /// IsSharedMirror first.
        /// </summary>
        public int GetMirrorID()
        {
            return _vInfo.ViewParentSharedViewID.Value;
        }

        public int GetOcularisID()
        {
            return _vInfo.ViewID;
        }

        public bool IsSharedMirror()
        {
            return _vInfo.ViewParentSharedViewID != null;
        }
        /// <summary>
        /// Shared views does not have a parent
        /// </summary>
        /// <returns></returns>
        public bool IsShared()
        {
            // A parent user group ID of -1 marks a shared layout. A null parent group throws
            // NullReferenceException here.
            return (_parentGroup.GetUserGroupID() == -1);
        }

        /// <summary>
        /// Clone shared content
        /// </summary>
        /// <param name="sharedLayout"></param>
        internal void CloneShare(OCLayout sharedLayout)
        {
            // A new dictionary holding the same ViewPort objects, so this layout and the template
            // share viewport instances. The flag keeps Delete from deleting them.
            m_viewports = new Dictionary<string, ViewPort>(sharedLayout.m_viewports);
            _clonedFromShare = true;
        }

    }
}
