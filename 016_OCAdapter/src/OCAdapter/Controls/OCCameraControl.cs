/*
 * WinForms editor for a camera content. It shows the content's carousel as a list above which sits
 * a video-quality editor. setDetails refills the list, and the quality editor is loaded and read
 * by the caller.
 */
using System.Windows.Forms;

namespace OCAdapter
{
    /// <summary>
    /// WinForms configuration of a camera content: its carousel and video settings.
    /// </summary>
    public class OCCameraControl : UserControl
    {
        private ListBox _carousel = new ListBox { Dock = DockStyle.Fill };
        private VideoQualityCtrl _videoQuality = new VideoQualityCtrl { Dock = DockStyle.Top };

        public OCCameraControl()
        {
            // The fill-docked list is added before the top-docked editor, so the editor is laid
            // out first and the list takes the remaining space.
            Controls.Add(_carousel);
            Controls.Add(_videoQuality);
        }

        internal VideoQualityCtrl GetVideoQualityControl()
        {
            return _videoQuality;
        }

        /// <summary>
        /// The list is only refreshed here. Items show through CarouselEntry.ToString, and
        /// selecting one changes nothing in the content.
        /// </summary>
        internal void setDetails(OCCameraContent content)
        {
            _carousel.Items.Clear();
            foreach (CarouselEntry entry in content.Carousel)
            {
                _carousel.Items.Add(entry);
            }
        }
    }
}
