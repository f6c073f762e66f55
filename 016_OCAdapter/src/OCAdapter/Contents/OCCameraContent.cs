/*
 * Backs a view pane that shows one camera or a rotating carousel of cameras. It keeps a
 * server-side carousel record and its per-source rows in step with a local list of CarouselEntry
 * objects. _carousel holds the server form, while _carouselList holds the entries the UI binds to.
 * BuildCarouselList rebuilds the local list from the server rows, and the add, update and delete
 * methods change both sides together. Every display-setting setter writes the whole carousel
 * record back to the server and raises change notifications. Painting and the thumbnail show the
 * entry at _carouselIndex.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using GraphicTools;
using OCAdapter.OCService;
using Ocularis;
using OcularisSharedTools;

namespace OCAdapter
{
    public class OCCameraContent : OCVideoViewContent, IPaintContent
    {

        /// <summary>
        /// Creates a new, empty carousel on the server for the pane. SourceToViewCarousels is null,
        /// so BuildCarouselList leaves the entry list empty.
        /// </summary>
        public OCCameraContent(ViewPaneInfo parentPane, OCLayout parentLayout)
            :base()
        {
            _parentLayout = parentLayout;
            CreateViewCarousel(parentPane);
            BuildCarouselList();
        }

        /// <summary>
        /// Creates a server carousel holding the given camera, or no entry if the camera is null,
        /// and attaches it to the pane so FromViewPaneInfo can find it later. BuildCarouselList
        /// then rebuilds the local list from the new server rows.
        /// </summary>
        public OCCameraContent(ViewPaneInfo parentPane, ICamera camera, OCLayout parentLayout)
            : base()
        {
            _parentLayout = parentLayout;
            CreateViewCarousel(parentPane);
            CreateCarouselList(camera);
            parentPane.Carousels = _carousel;
            BuildCarouselList();
         }

        /// <summary>
        /// Wraps a carousel that already exists on the server, so nothing is written back to it.
        /// </summary>
        public OCCameraContent(ViewCarouselInfo carousel, OCLayout parentLayout)
        {
            _carousel = carousel;
            _parentLayout = parentLayout;
            BuildCarouselList();
        }


        /// <summary>
        /// Defaults are a 10-second dwell, automatic frame rate and quality, and standard aspect.
        /// The server-assigned ViewCarouselID must be obtained here first, because every source row
        /// added later refers to it.
        /// </summary>
        public void CreateViewCarousel(ViewPaneInfo parentPane)
        {
            _carousel = new ViewCarouselInfo();
            _carousel.ViewCarouselDwellTime = 10;
            _carousel.SourceToViewCarousels = null;
   
            _carousel.ViewCarouselFrameRateID = (int)FrameRates.Automatic;
            _carousel.ViewCarouselAspectRatioID = (int)AspectRatios.Standard;
            _carousel.ViewCarouselQualityID = (int)Qualities.Automatic;
            _carousel.ViewCarouselKeepQuality = false;

            _carousel.ViewCarouselViewPaneID = parentPane.ViewPaneID;
            

            _carousel.ViewCarouselID = OCAdapter._server.AddViewCarousel(_carousel);

        }
        /// <summary>
        /// The single entry gets a zero dwell and automatic quality.
        /// </summary>
        internal void CreateCarouselList(ICamera camera)
        {
            if (camera == null)
                return;

            CarouselEntry c = new CarouselEntry();


            c.Create(camera, new TimeSpan(0), (int)Qualities.Automatic);
            CarouselEntry[] carousel = { c };
            CreateCarouselList(carousel);




        }

        /// <summary>
        /// Adds one server row per entry, in order, with selection indexes 0, 1, 2 and so on held
        /// in a byte. Dwell seconds are cast to short, so 7.9 s becomes 7. Each entry's camera must
        /// be an OCCamera. The row array is replaced as a whole, and the local list becomes a copy
        /// of the entries.
        /// </summary>
        internal void CreateCarouselList(CarouselEntry[] entries)
        {
            var newList = new List<SourceToViewCarouselInfo>();
             byte index = 0;
            foreach (var item in entries)
            {
                SourceToViewCarouselInfo newItem = new SourceToViewCarouselInfo();
                newItem.SourceToViewCarouselSourceID = (item.Camera as OCCamera).GetOCID();
                newItem.SourceToViewCarouselDwellTime = (short)item.Dwell.TotalSeconds;
                newItem.SourceToViewCarouselSelectionIndex = index++;
                newItem.SourceToViewCarouselCarouselID = _carousel.ViewCarouselID;
                newItem.SourceToViewCarouselID = OCAdapter._server.AddSourceToViewCarousel(newItem);
                newList.Add(newItem);
            }
            _carousel.SourceToViewCarousels = newList.ToArray();
            _carouselIndex = 0;
            _carouselList = entries.ToList();
        }

        /// <summary>
        /// The factory matches content types by reference against this static instance.
        /// </summary>
        static public OCContentDescription ContentDesc =
            new OCContentDescription
            {
                m_icon = null,
                m_strGuid = "CameraContent",
                m_strDisplayName = "Camera",
                _png = "carousel.png"
            };

        /// <summary>
        /// Deletes the old server rows before adding the new ones. BuildCarouselList then rebuilds
        /// the local list from the rows just added, so entries whose camera cannot be resolved in
        /// the layout's owner group are dropped. Clearing _thumbnail makes ThumbnailImage reload
        /// for index 0.
        /// </summary>
        public void SetCarouselList(CarouselEntry[] entries)
        {
            PurgeCarouselList();
       
            CreateCarouselList(entries);
            BuildCarouselList();

            _carouselIndex = 0;
            _thumbnail = null;
            FormatHeader();
            OnPropertyChanged("Carousel");
            OnPropertyChanged("Header");
            OnPropertyChanged("ThumbnailImage");
            OnPropertyChanged("CarouselLength");
            OnChanged(new EventArgs());
        }

        /// <summary>
        /// When SourceToViewCarousels is already null, nothing happens and the local list is left
        /// as it is.
        /// </summary>
        internal void PurgeCarouselList()
        {
            if (_carousel.SourceToViewCarousels != null)
            {
                foreach (SourceToViewCarouselInfo stvc in _carousel.SourceToViewCarousels)
                {
                    if (stvc != null)
                        OCAdapter._server.DeleteSourceToViewCarousel(stvc.SourceToViewCarouselID);
                }
                _carouselList.Clear();
                _carousel.SourceToViewCarousels = null;
            }
        }

        /// <summary>
        /// Zero entries give the translated placeholder, and one entry gives the camera's name.
        /// Three entries give "Carousel of 3 entries".
        /// </summary>
        public override string GetHeader()
        {
            if (_carouselList == null || _carouselList.Count == 0)
                return Translator.Lookup("No Cameras Assigned");
            if (_carouselList.Count == 1)
                return _carouselList[0].Camera.GetDisplayName();
            FormatHeader();
            return Header;
        }
            
        /// <summary>
        /// With zero entries, Header keeps whatever value it had.
        /// </summary>
        public void FormatHeader()
        {
            if (_carouselList.Count == 1)
                Header = _carouselList[0].Camera.GetDisplayName();
            else if (_carouselList.Count > 1)
            {
                Header = "Carousel of " + _carouselList.Count + " entries";
            }
        }
        
        /// <summary>
        /// Each server row is resolved to a camera through the parent layout's owner group, and
        /// rows with no camera are skipped. Dwell comes from the stored seconds and quality from
        /// the current Quality setting. Unprivileged cameras stay in the list, but they set
        /// Message.
        /// </summary>
        internal void BuildCarouselList()
        {

            _carouselList.Clear();
            if (_carousel.SourceToViewCarousels != null)
            {
                foreach (SourceToViewCarouselInfo stvc in _carousel.SourceToViewCarousels)
                {
                    OCAdapter.ServerCamera camera = null;
                    camera = OCAdapter.GetCameraFromOcsID(_parentLayout.OwnerGroupID, stvc.SourceToViewCarouselSourceID);
                    if (camera != null)
                    {
                        CarouselEntry c = new CarouselEntry();
                        c.Create(camera._cam, TimeSpan.FromSeconds(stvc.SourceToViewCarouselDwellTime), (int)Quality);
                        c.ID = stvc.SourceToViewCarouselID;
                        c.IsPrivileged = camera._privilegesOK;
                        _carouselList.Add(c);
                        if (!camera._privilegesOK)
                            Message = "Unprivileged Camera";
                    }
                }
            }
            FormatHeader();
        }

        /// <summary>
        /// The new row's selection index equals the number of existing rows, so with two rows it
        /// gets index 2. The server-assigned row id is stored on the entry and returned. Any
        /// exception gives 0.
        /// </summary>
        public int AddCarouselEntry(CarouselEntry carouselEntry)
        {
            int retVal = 0;
            try
            {
                List<SourceToViewCarouselInfo> newlist = (_carousel.SourceToViewCarousels ?? new SourceToViewCarouselInfo[0]).ToList();
                SourceToViewCarouselInfo newitem = new SourceToViewCarouselInfo();

                newitem.SourceToViewCarouselSourceID = (carouselEntry.Camera as OCCamera).GetOCID();
                newitem.SourceToViewCarouselDwellTime = (short)carouselEntry.Dwell.TotalSeconds;
                newitem.SourceToViewCarouselSelectionIndex = (byte)(newlist.Count);
                newitem.SourceToViewCarouselCarouselID = _carousel.ViewCarouselID;
                newitem.SourceToViewCarouselID = OCAdapter._server.AddSourceToViewCarousel(newitem);

                newlist.Add(newitem);

                carouselEntry.ID = newitem.SourceToViewCarouselID;
                _carouselList.Add(carouselEntry);
                _carousel.SourceToViewCarousels = newlist.ToArray();
                OnPropertyChanged("Carousel");
                OnChanged(new EventArgs());
                retVal = newitem.SourceToViewCarouselID;
            }
            catch (Exception)
            {
                System.Diagnostics.Trace.WriteLine("Error in adding carousel.");
                retVal = 0;
            }
            return retVal;
        }

        /// <summary>
        /// Update the carousel list using the provided entries.
        /// This function assumes that the entries have existing ID and will not add the carousel into the database
        /// </summary>
        /// <param name="entries"></param>
        public void UpdateCarouselList(CarouselEntry[] entries)
        {
            // Rows keep their existing IDs and are rewritten with selection indexes in the order
            // given. Notifications fire once per entry. If an exception stops the loop, the local
            // list holds only the entries handled so far.
            try
            {
                _carouselList.Clear();
                int index = 0;
                foreach (var item in entries)
                {
                    SourceToViewCarouselInfo sourceToViewCarousel = new SourceToViewCarouselInfo();
                    sourceToViewCarousel.SourceToViewCarouselSourceID = (item.Camera as OCCamera).GetOCID();
                    sourceToViewCarousel.SourceToViewCarouselDwellTime = (short)item.Dwell.TotalSeconds;
                    sourceToViewCarousel.SourceToViewCarouselSelectionIndex = (byte)index;
                    sourceToViewCarousel.SourceToViewCarouselCarouselID = _carousel.ViewCarouselID;
                    sourceToViewCarousel.SourceToViewCarouselID = item.ID;

                    OCAdapter._server.UpdateSourceToViewCarousel(sourceToViewCarousel);
                    index++;
                    _carouselList.Add(item);
                    OnPropertyChanged("Carousel");
                    OnChanged(new EventArgs());
                }

            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine("Error in updating carousel with id " + _carousel.ViewCarouselID.ToString() + " ." + e.Message);
            }
        }

        /// <summary>
        /// The server row is deleted first, then the entry is removed locally by reference and the
        /// matching row is dropped from the array. If no row matches, FirstOrDefault gives null and
        /// the array is left unchanged. Exceptions are traced, not rethrown.
        /// </summary>
        public void DeleteCarouselEntry(CarouselEntry entry)
        {
            try
            {
                OCAdapter._server.DeleteSourceToViewCarousel(entry.ID);
                _carouselList.Remove(entry);

                List<SourceToViewCarouselInfo> newlist = _carousel.SourceToViewCarousels.ToList();
                SourceToViewCarouselInfo deleteItem = _carousel.SourceToViewCarousels.Where(de => de.SourceToViewCarouselID == entry.ID).FirstOrDefault();
                newlist.Remove(deleteItem);
                _carousel.SourceToViewCarousels = newlist.ToArray();

                OnPropertyChanged("Carousel");
                OnChanged(new EventArgs());
            }
            catch(Exception e)
            {
                System.Diagnostics.Trace.WriteLine("Error in deleting carousel entry. " + e.Message);
            }
        }
            

        /// <summary>
        /// Fills the WinForms control from the current values before handing it out.
        /// </summary>
        public override Control GetConfigControl()
        {
            SetControlValues();
            return _ctrl;
        }

        /// <summary>
        /// Each content object gets its own control, and it is reused across calls.
        /// </summary>
        OCCameraControl _ctrl = new OCCameraControl();

        internal void SetControlValues()
        {
            VideoQualityCtrl videoQualityCtrl = _ctrl.GetVideoQualityControl();
            _ctrl.setDetails(this);
            videoQualityCtrl.SetValues(this);
        }

        /// <summary>
        /// Copies the control's choices back through the property setters, each of which saves to
        /// the server.
        /// </summary>
        protected override void UpdateSettings()
        {
            VideoQualityCtrl videoQualityCtrl = _ctrl.GetVideoQualityControl();
            videoQualityCtrl.GetValues(this);
        }

        /// <summary>
        /// Sends the whole carousel record, not only the field that changed.
        /// </summary>
        private void SaveSettings()
        {
            OCAdapter._server.UpdateViewCarousel(_carousel);
            OnChanged(new EventArgs());
        }
      
        /// <summary>
        /// Deletes every source row first, then the carousel record itself.
        /// </summary>
        public void RemoveCarouselEntriesFromServer()
        {
            if (_carousel.SourceToViewCarousels != null)
            {
                foreach (SourceToViewCarouselInfo svc in _carousel.SourceToViewCarousels)
                {
                    OCAdapter._server.DeleteSourceToViewCarousel(svc.SourceToViewCarouselID);
                }
            }
            OCAdapter._server.DeleteViewCarousel(_carousel.ViewCarouselID);
            BuildCarouselList();
        }

        public override void Delete()
        {
            RemoveCarouselEntriesFromServer();
        }

        #region Properties

        /// <summary>
        /// Stored as whole seconds in a short, so 90.6 s is saved as 90. The setter saves straight
        /// away.
        /// </summary>
        public TimeSpan DefaultDwell {
            get { return TimeSpan.FromSeconds( _carousel.ViewCarouselDwellTime); } 
            set { _carousel.ViewCarouselDwellTime = (short)value.TotalSeconds; 
                OnPropertyChanged("DefaultDwell"); 
                SaveSettings(); } 
        }

        public int DefaultDwellTime
        {
            get { return (int)DefaultDwell.TotalSeconds; }
            set { DefaultDwell = TimeSpan.FromSeconds(value); }
        }

        public int CarouselLength
        {
            get
            {
                if (Carousel == null)
                    return 0;
                return Carousel.Length;
            }
        }

        /// <summary>
        /// Out-of-range values wrap around. With 3 entries, setting 3 gives 0 and setting -1 gives
        /// 2. The cached thumbnail is cleared so the new entry's image loads.
        /// </summary>
        public int CarouselIndex
        {
            get { return _carouselIndex; }
            set 
            { 
                _carouselIndex = value;
                if (_carouselIndex > Carousel.Length - 1)
                    _carouselIndex = 0;
                if (_carouselIndex < 0)
                    _carouselIndex = Carousel.Length - 1;
                _thumbnail = null;
                OnPropertyChanged("ThumbnailImage"); 
                OnChanged(new EventArgs()); 
            }
        }

        /// <summary>
        /// Returns a copy of the list. Assigning only replaces the local list and leaves the server
        /// rows as they are.
        /// </summary>
        public CarouselEntry[] Carousel
        {
            get { return _carouselList.ToArray(); }
            set { _carouselList = value.ToList<CarouselEntry>(); OnChanged(new EventArgs()); FormatHeader(); }
        }

 
        #region OCVideoViewContent method overrides

        /// <summary>
        /// Every setter in this region writes into the carousel record, saves it to the server and
        /// then notifies.
        /// </summary>
        public override FrameRates FrameRate
        {
            get { return (FrameRates)_carousel.ViewCarouselFrameRateID; }
            set { _carousel.ViewCarouselFrameRateID = (int)value; SaveSettings(); OnPropertyChanged("FrameRate"); }
        }

        public override Qualities Quality
        {
            get { return (Qualities)_carousel.ViewCarouselQualityID; }
            set { _carousel.ViewCarouselQualityID = (int)value; SaveSettings(); OnPropertyChanged("Quality"); }
        }


        public override AspectRatios Aspect
        {
            get { return (AspectRatios)_carousel.ViewCarouselAspectRatioID; }
            // FillAspect is derived from Aspect, so it is notified too.
            set { _carousel.ViewCarouselAspectRatioID = (int)value; SaveSettings(); OnPropertyChanged("Aspect"); OnPropertyChanged("FillAspect"); }
        }

        public override bool KeepQuality
        {
            get { return _carousel.ViewCarouselKeepQuality; }
            set { _carousel.ViewCarouselKeepQuality = value; SaveSettings(); OnPropertyChanged("KeepQuality"); }
        }

        #endregion
        #endregion
        #region PaintContent

        /// <summary>
        /// Skip and Take select the entry at _carouselIndex. An empty carousel or an out-of-range
        /// index draws nothing and skips the info overlay. The snapshot can be null while it is
        /// still loading. If the aspect is not fit-to-window, the image is centred: a 400-wide
        /// rectangle with a 300-wide image gives xOffset 50.
        /// </summary>
        public void PaintContent(Control parent, System.Drawing.Graphics g, System.Drawing.Rectangle r)
        {
            bool drawn = false;
            foreach (CarouselEntry entry in Carousel.Skip(_carouselIndex).Take(1))
            {
                drawn = true;
                System.Drawing.Image bmp = OCAdapter.GetSnapshot(entry.Camera);
                
                if (bmp != null)
                {
                    if (Aspect == AspectRatios.FitToWindow)
                        g.DrawImage(bmp, r);
                    else
                    {
                        System.Drawing.Size newSize = BitmapTools.GetAspectSize(bmp.Width, bmp.Height, r.Width, r.Height);
                        int xOffset = (r.Width - newSize.Width) / 2;
                        int yOffset = (r.Height - newSize.Height) / 2;
                        g.DrawImage(bmp, r.Left + xOffset, r.Top + yOffset, newSize.Width, newSize.Height);
                    }
                }
            }

            if (drawn)
                PaintInfo(parent, g, r);
        }
        #endregion

        #region Private Variables
        ViewCarouselInfo _carousel;
        OCLayout _parentLayout;
       
        /// <summary>
        /// The UI-facing entries, which stay parallel to _carousel.SourceToViewCarousels.
        /// </summary>
        public List<CarouselEntry> _carouselList = new List<CarouselEntry>();
        private int _carouselIndex;
        private BitmapImage _thumbnail;

        #endregion

        /// <summary>
        /// The image is cached until the index or the list changes. Message is set from the current
        /// entry's privilege, and it is notified only when it actually changes. Any failure, such
        /// as an index past the end, returns null and leaves nothing cached, so the next read tries
        /// again.
        /// </summary>
        public BitmapImage ThumbnailImage {
            get {
                if (_thumbnail != null)
                    return _thumbnail;
                try
                {
                    string oldMessage = Message;
                    if (!Carousel[_carouselIndex].IsPrivileged)
                    {
                        Message = "Unprivileged Camera";
                    }
                    else
                        Message = null;

                    if (oldMessage != Message) OnPropertyChanged("Message");

                    _thumbnail = new System.Windows.Media.Imaging.BitmapImage();
                    _thumbnail.BeginInit();
                      _thumbnail.UriSource = new Uri((Carousel[_carouselIndex].Camera as OCCamera).GetBitmapUrl());
                    _thumbnail.EndInit();
                }
                catch (Exception)
                {
                    return null;
                }

                return _thumbnail;
            } 
            set {
                _thumbnail = value;
            } 
        }
       
        /// <summary>
        /// An empty carousel shows the placeholder content, which keeps the lock state.
        /// </summary>
        public override object GetWPFControl()
        {
            if (Carousel.Length <= 0)
            {
                return new WPFDefaultContent { Locked = LockContent };
            }
            return new WPFVideoContent { DataContext = this };
        }

         public override object GetWPFConfigControl()
        {
            return new WPFCameraContentControl {  DataContext = this};
        }

        /// <summary>
        /// Fit-to-window stretches to fill the pane, and every other aspect keeps proportions.
        /// </summary>
        public Stretch FillAspect
        {
            get
            {
                if (Aspect == AspectRatios.FitToWindow)
                {
                    return  Stretch.Fill;
                }
                return Stretch.Uniform;
            }
        }

        public object GetWPFCarouselConfig()
        {
           
            return new WPFCarouselSettings { DataContext = this };
        }

        /// <summary>
        /// An empty carousel counts as privileged. Only the current entry's camera is checked in
        /// the given group, and if it is missing there the result is false.
        /// </summary>
        public bool IsContentPrivilegedForGroup(int group)
        {
            if (Carousel.Length == 0)
                return true;
            OCAdapter.ServerCamera camera = null;
            camera = OCAdapter.GetCameraFromOcsID(group, (Carousel[CarouselIndex].Camera as OCCamera).GetOCID());
            if (camera != null)
            {
                if (camera._privilegesOK)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
    }
}
