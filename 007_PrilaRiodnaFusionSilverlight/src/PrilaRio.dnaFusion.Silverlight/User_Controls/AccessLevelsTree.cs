/*
 * Code-behind for a set of Silverlight user controls. Each control loads its XAML once through
 * InitializeComponent and copies named elements into fields. Outside the designer, several
 * controls attach a view model as DataContext and dispose it on Unloaded. AccessLevelsTree drives
 * lazy tree expansion through IPopulation, and CountDownTimer raises a timeout when its storyboard
 * finishes. ImageLoader fetches bitmap sources itself and falls back to an error image.
 * CredentialInfo and PersonnelInfo apply operator rights from cached data, and PersonnelPane hands
 * the active pane to a sibling when it is unloaded.
 */
namespace PrilaRio.dnaFusion.Silverlight
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Imaging;
    using System.Windows.Shapes;
    using Gurock.SmartInspect;
    using Telerik.Windows;
    using Telerik.Windows.Controls;
    using PrilaRio.dnaFusion.Flex.V1;

    /// <summary>
    /// Tree of access levels whose view model lives only between Loaded and Unloaded, so each time
    /// the control is shown again it gets a fresh model in place of the one disposed before.
    /// </summary>
    public class AccessLevelsTree : UserControl
    {
        internal UserControl accessLevelsTree;
        internal RadBusyIndicator BusyIndicator;
        internal RadTreeView AccessLevelTreeView;
        /// <summary>
        /// Set by InitializeComponent so the XAML is loaded at most once per instance, even if the
        /// method is called again.
        /// </summary>
        private bool _contentLoaded;

        public AccessLevelsTree()
        {
            this.InitializeComponent();

            if (!DesignerProperties.IsInDesignTool)
            {
                this.Loaded += (s, e) =>
                {
                    // A new AccessLevelTreeViewModel is built on every Loaded, which replaces the
                    // model that Unloaded disposed and cleared.
                    this.DataContext = new AccessLevelTreeViewModel();
                    // The selector is given this control as its Owner and is assigned on Loaded,
                    // after the DataContext, not in the constructor.
                    this.AccessLevelTreeView.ItemTemplateSelector = new GenericObjectTreeTemplateSelector { Owner = this };
                };

                this.Unloaded += (s, e) =>
                {
                    // Only a disposable DataContext is disposed, but the DataContext is cleared in
                    // every case so that bindings let go of the model.
                    if (this.DataContext is IDisposable)
                    {
                        ((IDisposable)this.DataContext).Dispose();
                    }

                    this.DataContext = null;
                };
            }
        }

        /// <summary>
        /// Load-on-demand handler for an expanded item: items whose data is not IPopulation, or
        /// cannot populate, have IsLoadingOnDemand cleared so they do not stay in the loading
        /// state. When CanPopulate is true but NeedsToByPopulated returns false, this handler
        /// leaves the flag as it is.
        /// </summary>
        private void AccessLevelTreeView_LoadOnDemand(object sender, RadRoutedEventArgs e)
        {
            var treeViewItem = e.OriginalSource as RadTreeViewItem;
            if (treeViewItem != null)
            {
                var population = treeViewItem.Item as IPopulation;

                if (population == null)
                {
                    treeViewItem.IsLoadingOnDemand = false;
                    return;
                }

                if (population.CanPopulate)
                {
                    if (population.NeedsToByPopulated())
                    {
                        // Populate is handed the tree item itself, because this path does not
                        // reset IsLoadingOnDemand here.
                        population.Populate(treeViewItem);
                    }
                }
                else
                {
                    treeViewItem.IsLoadingOnDemand = false;
                }
            }
        }

        /// <summary>
        /// Runs as each item container is prepared and decides up front whether it offers load on
        /// demand. Data that is not IPopulation, or whose CanPopulate is false, gets the feature
        /// turned off, so LoadOnDemand is not raised for those items.
        /// </summary>
        private void AccessLevelTreeView_ItemPrepared(object sender, RadTreeViewItemPreparedEventArgs e)
        {
            var treeViewItem = e.PreparedItem;
            if (treeViewItem != null)
            {
                var population = treeViewItem.Item as IPopulation;

                if (population == null)
                {
                    treeViewItem.IsLoadOnDemandEnabled = false;
                    return;
                }

                treeViewItem.IsLoadOnDemandEnabled = population.CanPopulate;
            }
        }

        /// <summary>
        /// Loads the XAML into this instance and then looks up each named element. A name missing
        /// from the XAML makes FindName return null, which leaves that field null.
        /// </summary>
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (_contentLoaded == true) return;
            _contentLoaded = true;

            Application.LoadComponent(
                this,
                new Uri(
                    "/PrilaRio.dnaFusion.Silverlight;component/User%20Controls/AccessLevelsTree.xaml",
                    UriKind.Relative));

            this.accessLevelsTree = (UserControl)base.FindName("accessLevelsTree");
            this.BusyIndicator = (RadBusyIndicator)base.FindName("BusyIndicator");
            this.AccessLevelTreeView = (RadTreeView)base.FindName("AccessLevelTreeView");
        }
    }

    /// <summary>
    /// Timer shown as a storyboard animation. It starts on Loaded, and when the storyboard
    /// completes it raises OnTimout. The Restart property begins the storyboard when set to true
    /// and stops it when set to false.
    /// </summary>
    public class CountDownTimer : UserControl
    {
        #region Internal

        internal Storyboard startStoryboard;
        internal Path p5,
                      p4,
                      p3,
                      p6,
                      p2,
                      p7,
                      p1,
                      p8;

        #endregion
        #region Private

        private bool _contentLoaded;

        #endregion

        /// <summary>
        /// Raised with empty EventArgs each time startStoryboard completes, but only when at least
        /// one handler is attached.
        /// </summary>
        public event EventHandler OnTimout;

        /// <summary>
        /// The change callback runs only when the value actually changes, so setting Restart to
        /// true twice begins the storyboard only once. To restart it, set Restart to false and then
        /// back to true.
        /// </summary>
        public static readonly DependencyProperty RestartProperty = DependencyProperty.Register("Restart", typeof(bool), typeof(CountDownTimer), new PropertyMetadata(OnRestart));

        public CountDownTimer()
        {
            this.InitializeComponent();

            if (!DesignerProperties.IsInDesignTool)
            {
                this.Loaded += (s, e) =>
                {
                    this.startStoryboard.Begin();
                };

                // Completed is hooked once in the constructor, so every completion, whether from
                // Loaded or from Restart, raises the timeout.
                this.startStoryboard.Completed += (s, e) =>
                {
                    if (this.OnTimout != null)
                    {
                        this.OnTimout(this, new EventArgs());
                    }
                };
            }
        }

        public bool Restart
        {
            get { return (bool)GetValue(RestartProperty); }
            set { SetValue(RestartProperty, value); }
        }

        /// <summary>
        /// Maps the new value of Restart to Begin for true and Stop for false.
        /// </summary>
        private static void OnRestart(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            var t = dependencyObject as CountDownTimer;
            if ((bool)e.NewValue)
            {
                t.startStoryboard.Begin();
            }
            else
            {
                t.startStoryboard.Stop();
            }
        }

        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (_contentLoaded == true) return;
            _contentLoaded = true;

            Application.LoadComponent(
                this,
                new Uri(
                    "/PrilaRio.dnaFusion.Silverlight;component/User%20Controls/CountDownTimer.xaml",
                    UriKind.Relative));

            this.startStoryboard = (Storyboard)base.FindName("startStoryboard");
            this.p5 = (Path)base.FindName("p5");
            this.p4 = (Path)base.FindName("p4");
            this.p3 = (Path)base.FindName("p3");
            this.p6 = (Path)base.FindName("p6");
            this.p2 = (Path)base.FindName("p2");
            this.p7 = (Path)base.FindName("p7");
            this.p1 = (Path)base.FindName("p1");
            this.p8 = (Path)base.FindName("p8");
        }
    }

    /// <summary>
    /// Editor for a credential. After the XAML loads, it resolves CachedData and applies the
    /// operator's rights to the control and to the two access-level menu items.
    /// </summary>
    public class CredentialInfo : UserControl
    {
        internal Grid credentialInfoLayoutRoot;
        internal ColumnDefinition labelColumn;
        internal RadComboBox cardModeComboBox;
        internal Grid autoModeGrid;
        internal Grid autoModeGridCardFormats;
        internal Grid multiModeGrid;
        internal Grid multiModeGridCardFormats;
        internal Grid pivGrid;
        internal TextBlock disabledReasonTextBlock;
        internal RadComboBox disabledReasonComboBox;
        internal CheckBox vacationCheckBox;
        internal RadDatePicker vacationDatePicker;
        internal RadNumericUpDown vacationNumericUpDown;
        internal RadNumericUpDown useLimitNumericUpDown;
        internal CheckBox useLimitCheckBox;
        internal GroupBox lastUsedGroupBox;
        internal RadListBox cardAccessLevelsListBox;
        internal RadMenuItem CopyAccessLevelsMenuItem;
        internal RadMenuItem RemoveAllAccessLevelsMenuItem;
        private bool _contentLoaded;

        public CredentialInfo()
        {
            // InitializeComponent has to run first, so that CopyAccessLevelsMenuItem and
            // RemoveAllAccessLevelsMenuItem are set when they are passed to ApplyRights.
            this.InitializeComponent();
            if (!DesignerProperties.IsInDesignTool)
            {
                var data = Common.ServiceContainer.Resolve<CachedData>();
                Operator.ApplyRights(data.Profile.Rights, data.CanInvokeAny, this, CopyAccessLevelsMenuItem, RemoveAllAccessLevelsMenuItem);
            }
        }

        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (this._contentLoaded) return;
            this._contentLoaded = true;

            Application.LoadComponent(
                this,
                new Uri(
                    "/PrilaRio.dnaFusion.Silverlight;component/User%20Controls/CredentialInfo.xaml",
                    UriKind.Relative));

            this.credentialInfoLayoutRoot = (Grid)base.FindName("credentialInfoLayoutRoot");
            this.labelColumn = (ColumnDefinition)base.FindName("labelColumn");
            this.cardModeComboBox = (RadComboBox)base.FindName("cardModeComboBox");
            this.autoModeGrid = (Grid)base.FindName("autoModeGrid");
            this.autoModeGridCardFormats = (Grid)base.FindName("autoModeGridCardFormats");
            this.multiModeGrid = (Grid)base.FindName("multiModeGrid");
            this.multiModeGridCardFormats = (Grid)base.FindName("multiModeGridCardFormats");
            this.pivGrid = (Grid)base.FindName("pivGrid");
            this.disabledReasonTextBlock = (TextBlock)base.FindName("disabledReasonTextBlock");
            this.disabledReasonComboBox = (RadComboBox)base.FindName("disabledReasonComboBox");
            this.vacationCheckBox = (CheckBox)base.FindName("vacationCheckBox");
            this.vacationDatePicker = (RadDatePicker)base.FindName("vacationDatePicker");
            this.vacationNumericUpDown = (RadNumericUpDown)base.FindName("vacationNumericUpDown");
            this.useLimitNumericUpDown = (RadNumericUpDown)base.FindName("useLimitNumericUpDown");
            this.useLimitCheckBox = (CheckBox)base.FindName("useLimitCheckBox");
            this.lastUsedGroupBox = (GroupBox)base.FindName("lastUsedGroupBox");
            this.cardAccessLevelsListBox = (RadListBox)base.FindName("cardAccessLevelsListBox");
            this.CopyAccessLevelsMenuItem = (RadMenuItem)base.FindName("CopyAccessLevelsMenuItem");
            this.RemoveAllAccessLevelsMenuItem = (RadMenuItem)base.FindName("RemoveAllAccessLevelsMenuItem");
        }
    }

    /// <summary>
    /// Tab that edits one credential of a person. The parameterless constructor only loads the
    /// XAML. The two-argument constructor also stores its arguments, builds a CredentialModel and
    /// hooks disposal on Unloaded.
    /// </summary>
    public class CredentialInfoTabItem : RadTabItem
    {
        internal Grid CredentialLayoutRoot;
        internal Border border;
        internal System.Windows.Controls.Primitives.Popup addAccessLevelPopup;
        internal CountDownTimer countDownTimer;
        internal RadButton CancelButton;
        internal RadButton OKButton;
        private bool _contentLoaded;

        public CredentialInfoTabItem()
        {
            this.InitializeComponent();
        }

        public CredentialInfoTabItem(PersonnelModel parent, DNACredential credential)
            : this()
        {
            ParentModel = parent;
            Credential = credential;

            if (!DesignerProperties.IsInDesignTool)
                DataContext = new CredentialModel(parent, credential);

            // This handler is attached even in the design tool, and only by the two-argument
            // constructor. An instance made with the parameterless constructor disposes nothing.
            this.Unloaded += (s, e) =>
            {
                if (this.DataContext is IDisposable)
                {
                    ((IDisposable)this.DataContext).Dispose();
                }

                this.DataContext = null;
            };
        }

        /// <summary>
        /// Both hold the constructor arguments and stay null when the parameterless constructor is
        /// used.
        /// </summary>
        public PersonnelModel ParentModel { get; private set; }

        public DNACredential Credential { get; private set; }

        #region Component Initialization

        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (this._contentLoaded) return;
            this._contentLoaded = true;

            Application.LoadComponent(
                this,
                new Uri(
                    "/PrilaRio.dnaFusion.Silverlight;component/User%20Controls/CredentialInfoTabItem.xaml",
                    UriKind.Relative));

            this.CredentialLayoutRoot = (Grid)base.FindName("CredentialLayoutRoot");
            this.border = (Border)base.FindName("border");
            this.addAccessLevelPopup = (System.Windows.Controls.Primitives.Popup)base.FindName("addAccessLevelPopup");
            this.countDownTimer = (CountDownTimer)base.FindName("countDownTimer");
            this.CancelButton = (RadButton)base.FindName("CancelButton");
            this.OKButton = (RadButton)base.FindName("OKButton");
        }

        #endregion
    }

    /// <summary>
    /// Image host with a busy indicator. Its width, height and stretch come from its own dependency
    /// properties. A BitmapImage source is downloaded by the control itself, and any failure shows
    /// ErrorImageSource and puts the error message in a tooltip.
    /// </summary>
    public class ImageLoader : UserControl
    {
        #region Component Internal

        internal RadBusyIndicator busyIndicator;
        internal Image image;
        private bool _contentLoaded;

        #endregion
        #region Implementation

        public ImageLoader()
        {
            this.InitializeComponent();

            // Default fallback picture, used as the placeholder while a download is running and
            // after a failure or cancellation.
            this.ErrorImageSource = new Uri("/PrilaRio.dnaFusion.Silverlight;component/Assets/Images/Error Image.png", UriKind.RelativeOrAbsolute);

            // These bindings are made before the design-time return, so the designer also honours
            // ImageWidth, ImageHeight and Stretch.
            this.image.SetBinding(WidthProperty, new Binding
            {
                Source = this,
                Path = new PropertyPath("ImageWidth")
            });

            this.image.SetBinding(HeightProperty, new Binding
            {
                Source = this,
                Path = new PropertyPath("ImageHeight")
            });

            this.image.SetBinding(Image.StretchProperty, new Binding
            {
                Source = this,
                Path = new PropertyPath("Stretch")
            });

            if (DesignerProperties.IsInDesignTool)
                return;

            this.image.ImageFailed += (s, e) =>
            {
                this.busyIndicator.IsBusy = false;

                var i = s as Image;
                if (i == null)
                    return;

                i.Source = new BitmapImage(this.ErrorImageSource);
                // The error message goes into the tooltip of the loader itself, not of the inner
                // image.
                this.SetValue(ToolTipService.ToolTipProperty, e.ErrorException.Message);
            };

            this.image.ImageOpened += (s, e) =>
            {
                this.busyIndicator.IsBusy = false;

                var i = s as Image;
                if (i == null)
                    return;

                // UnsetValue removes any error tooltip left over from an earlier failed load.
                this.SetValue(ToolTipService.ToolTipProperty,
                              DependencyProperty.UnsetValue);
            };
        }

        #endregion
        #region Source

        /// <summary>
        /// The property is registered as "Source", so bindings and XAML use that name, not the
        /// field name.
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(ImageLoader),
                                        new PropertyMetadata(ImageSourceChanged));

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        private static void ImageSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var il = d as ImageLoader;
            if (il != null)
                il.OnImageSourceChanged((ImageSource)e.OldValue, (ImageSource)e.NewValue);
        }

        #endregion
        #region Stretch

        public static readonly DependencyProperty StretchProperty =
            DependencyProperty.Register("Stretch", typeof(Stretch), typeof(ImageLoader),
                                        new PropertyMetadata(Stretch.Uniform));

        public Stretch Stretch
        {
            get { return (Stretch)GetValue(StretchProperty); }
            set { SetValue(StretchProperty, value); }
        }

        #endregion
        #region ImageHeight

        /// <summary>
        /// NaN as the default leaves the bound Image.Height unset, so the image sizes itself.
        /// ImageWidth works the same way.
        /// </summary>
        public static readonly DependencyProperty ImageHeightProperty =
            DependencyProperty.Register("ImageHeight", typeof(double), typeof(ImageLoader),
                                        new PropertyMetadata(double.NaN));

        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }

        #endregion
        #region ImageWidth

        public static readonly DependencyProperty ImageWidthProperty =
            DependencyProperty.Register("ImageWidth", typeof(double), typeof(ImageLoader),
                                        new PropertyMetadata(double.NaN));

        public double ImageWidth
        {
            get { return (double)GetValue(ImageWidthProperty); }
            set { SetValue(ImageWidthProperty, value); }
        }

        #endregion
        #region ErrorImageSource

        public Uri ErrorImageSource { get; set; }

        #endregion

        /// <summary>
        /// Sources that are not a BitmapImage, including null, go straight to the image. For a
        /// BitmapImage, its UriSource is downloaded with WebClient and decoded here. For example, a
        /// BitmapImage pointing at a protected URL first shows the error image with the busy
        /// indicator on, and then shows the downloaded picture once the download succeeds.
        /// </summary>
        private void OnImageSourceChanged(ImageSource oldValue, ImageSource newValue)
        {
            if (DesignerProperties.IsInDesignTool)
                return;

            var b = newValue as BitmapImage;
            if (b == null)
            {
                this.image.Source = newValue;
                return;
            }

            // The error image is the placeholder while the download runs, so the old picture
            // disappears at once.
            this.image.Source = new BitmapImage(this.ErrorImageSource);

            // This is to support http authentication in Silverlight when using the image control
            // (otherwise, it's handled in the image failed event if the original uri is used)
            var webClient = new System.Net.WebClient();
            ((System.Net.WebClient)webClient).OpenReadCompleted += (s, e) => this.Dispatcher.BeginInvoke(() =>
            {
                // A cancelled download shows the error image but sets no tooltip.
                if (e.Cancelled)
                {
                    this.image.Source = new BitmapImage(this.ErrorImageSource);
                }
                else if (e.Error != null)
                {
                    this.image.Source = new BitmapImage(this.ErrorImageSource);
                    this.SetValue(ToolTipService.ToolTipProperty, e.Error.Message);
                }
                else
                {
                    // BackgroundCreation allows the downloaded stream to be decoded off the UI
                    // thread before it is shown.
                    var bimg = new BitmapImage { CreateOptions = BitmapCreateOptions.BackgroundCreation };
                    bimg.SetSource(e.Result);
                    this.image.Source = bimg;
                }
                // The busy indicator is cleared in all three branches.
                this.busyIndicator.IsBusy = false;
            });

            webClient.OpenReadAsync(b.UriSource);
            // This can be set after the download starts because the completion is posted through
            // the Dispatcher, so its IsBusy = false runs only after this method returns.
            busyIndicator.IsBusy = true;
        }

        #region Component Initialization

        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (this._contentLoaded) return;
            this._contentLoaded = true;

            Application.LoadComponent(
                this,
                new Uri(
                    "/PrilaRio.dnaFusion.Silverlight;component/User%20Controls/ImageLoader.xaml",
                    UriKind.Relative));

            this.busyIndicator = (RadBusyIndicator)base.FindName("busyIndicator");
            this.image = (Image)base.FindName("image");
        }

        #endregion
    }

    /// <summary>
    /// Personnel details view that, outside the designer, applies the operator's rights from
    /// CachedData to the whole control, using the ApplyRights overload without extra items.
    /// </summary>
    public class PersonnelInfo : UserControl
    {
        #region Component Internal
        internal ImageLoader remoteImage;
        internal Image localImage;
        private bool _contentLoaded;
        #endregion

        public PersonnelInfo()
        {
            this.InitializeComponent();
            if (!DesignerProperties.IsInDesignTool)
            {
                var data = Common.ServiceContainer.Resolve<CachedData>();
                Operator.ApplyRights(this, data.Profile.Rights, data.CanInvokeAny);
            }
        }

        #region Component Initialization

        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (this._contentLoaded) return;
            this._contentLoaded = true;

            Application.LoadComponent(
                this,
                new Uri(
                    "/PrilaRio.dnaFusion.Silverlight;component/User%20Controls/PersonnelInfo.xaml",
                    UriKind.Relative));

            this.remoteImage = (ImageLoader)base.FindName("remoteImage");
            this.localImage = (Image)base.FindName("localImage");
        }

        #endregion
    }

    /// <summary>
    /// Personnel tab that only loads its XAML and binds its named elements. It sets no DataContext
    /// of its own.
    /// </summary>
    public class PersonnelInfoTabItem : RadTabItem
    {
        #region Component Internal

        internal Image personnelTypeImage;
        internal Grid PersonnelLayoutRoot;
        internal Border border;
        internal System.Windows.Controls.Primitives.Popup addAccessLevelPopup;
        internal CountDownTimer countDownTimer;
        internal RadButton CancelButton;
        internal RadButton OKButton;

        #endregion
        #region Private

        private bool _contentLoaded;

        #endregion

        public PersonnelInfoTabItem()
        {
            this.InitializeComponent();
        }

        #region Component Initialization

        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (_contentLoaded) return;
            _contentLoaded = true;

            Application.LoadComponent(
                this,
                new Uri(
                    "/PrilaRio.dnaFusion.Silverlight;component/User%20Controls/PersonnelInfoTabItem.xaml",
                    UriKind.Relative));

            this.personnelTypeImage = (Image)base.FindName("personnelTypeImage");
            this.PersonnelLayoutRoot = (Grid)base.FindName("PersonnelLayoutRoot");
            this.border = (Border)base.FindName("border");
            this.addAccessLevelPopup = (System.Windows.Controls.Primitives.Popup)base.FindName("addAccessLevelPopup");
            this.countDownTimer = (CountDownTimer)base.FindName("countDownTimer");
            this.CancelButton = (RadButton)base.FindName("CancelButton");
            this.OKButton = (RadButton)base.FindName("OKButton");
        }

        #endregion
    }

    /// <summary>
    /// Docking pane for one person. The constructors taking a user id or a DNAPerson create a
    /// PersonnelModel, and the parameterless constructor hooks disposal of the DataContext on
    /// Unloaded.
    /// </summary>
    public class PersonnelPane : RadPane
    {
        private bool _contentLoaded;

        public PersonnelPane()
        {
            this.InitializeComponent();

            if (!DesignerProperties.IsInDesignTool)
            {
                this.Unloaded += (s, e) =>
                {
                    if (this.DataContext is IDisposable)
                    {
                        ((IDisposable)this.DataContext).Dispose();
                    }

                    this.DataContext = null;
                };
            }
        }

        public PersonnelPane(int userId) 
            : this()
        {
            if (!DesignerProperties.IsInDesignTool)
                DataContext = new PersonnelModel(userId);
        }

        public PersonnelPane(DNAPerson person) 
            : this()
        {
            if (!DesignerProperties.IsInDesignTool)
                DataContext = new PersonnelModel(person);
        }

        /// <summary>
        /// Returns the person's UniqueKey, or -1 when the DataContext is not a PersonnelModel or it
        /// has no Person.
        /// </summary>
        public int UserID
        {
            get
            {
                var pm = this.DataContext as PersonnelModel;
                if (pm != null && ((PersonnelModel)this.DataContext).Person != null)
                    return ((PersonnelModel)this.DataContext).Person.UniqueKey;
                else
                    return -1;
            }
        }

        /// <summary>
        /// When this pane is the active pane of the docking host and is unloaded, activation moves
        /// to another PersonnelPane in the first pane group of the document host, or is cleared.
        /// KeyNotFoundException is ignored without logging, and any other exception is logged
        /// through SmartInspect.
        /// </summary>
        private void RadPane_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                var dockWindow = Common.ServiceContainer.Resolve<RadDocking>();
                // A pane that is not active leaves the host's active pane unchanged.
                if (dockWindow.ActivePane != this)
                    return;

                var docHost = dockWindow.DocumentHost as RadSplitContainer;
                if (docHost != null)
                {
                    var docGroup = docHost.Items.OfType<RadPaneGroup>().FirstOrDefault();
                    if (docGroup != null)
                    {
                        // Example: if the group holds this pane plus panes B and C, B becomes
                        // active; if it holds only this pane, FirstOrDefault yields null and
                        // ActivePane is cleared.
                        dockWindow.ActivePane = docGroup.Items.OfType<PersonnelPane>().FirstOrDefault(p => p != this);
                        return;
                    }
                }
                // Reached when the document host is not a RadSplitContainer or has no
                // RadPaneGroup.
                dockWindow.ActivePane = null; 
            }
            catch (System.Collections.Generic.KeyNotFoundException) { }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
            }
        }

        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;
            Application.LoadComponent(this, new Uri("/PrilaRio.dnaFusion.Silverlight;component/User%20Controls/PersonnelPane.xaml", UriKind.Relative));
        }
    }
}
