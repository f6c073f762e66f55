namespace OCAdapter
{
    /// <summary>
    /// Interactivity logic for WPFCameraContentControl.xaml
    /// </summary>
    public partial class WPFCameraContentControl
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public WPFCameraContentControl()
        {
            // InitializeComponent builds the elements declared in the XAML and must run before any
            // named element is used.
            InitializeComponent();
        }

        #region internal

        internal void Fill(OCCameraContent content)
        {
        }

        #endregion
    }
}
