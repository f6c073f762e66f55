using System.Windows.Forms;

namespace OCAdapter
{
    /// <summary>
    /// WinForms configuration of a hotspot: its video settings.
    /// </summary>
    public class OCHotspotControl : UserControl
    {
        private VideoQualityCtrl _videoQuality = new VideoQualityCtrl { Dock = DockStyle.Top };

        public OCHotspotControl()
        {
            Controls.Add(_videoQuality);
        }

        internal VideoQualityCtrl GetVideoQualityControl()
        {
            return _videoQuality;
        }
    }
}
