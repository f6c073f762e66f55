/*
 * WinForms editor for a push-video monitor. A drop-down list offers the content's push indexes and
 * writes the chosen one back into PushIndex. SetIndexList fills the list from the content, and a
 * video-quality editor is exposed for the caller.
 */
using System.Windows.Forms;

namespace OCAdapter
{
    /// <summary>
    /// WinForms configuration of a push-video monitor: its place in the push sequence and its video settings.
    /// </summary>
    public class OCPushControl : UserControl
    {
        private ComboBox _pushIndex = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private VideoQualityCtrl _videoQuality = new VideoQualityCtrl { Dock = DockStyle.Top };
        private OCPushContent _content;
        /// <summary>
        /// True while SetIndexList rebuilds the list, so the selection events raised by Clear and
        /// the reselection are not written back.
        /// </summary>
        private bool _filling;

        public OCPushControl(OCPushContent content)
        {
            _content = content;
            Controls.Add(_videoQuality);
            Controls.Add(_pushIndex);
            _pushIndex.SelectedIndexChanged += delegate
            {
                // SelectedItem is null when the list is empty or nothing is chosen; in that case
                // PushIndex keeps its value.
                if (!_filling && _pushIndex.SelectedItem != null)
                {
                    // Items are boxed ints, so the selection unboxes straight to the index.
                    _content.PushIndex = (int)_pushIndex.SelectedItem;
                }
            };
        }

        internal VideoQualityCtrl GetVideoQualityControl()
        {
            return _videoQuality;
        }

        /// <summary>
        /// Rebuilds the choices from PushIndexArray and selects the content's current PushIndex. If
        /// that index is not in the array, nothing is selected.
        /// </summary>
        internal void SetIndexList()
        {
            _filling = true;
            _pushIndex.Items.Clear();
            foreach (int index in _content.PushIndexArray)
            {
                _pushIndex.Items.Add(index);
            }
            _pushIndex.SelectedItem = _content.PushIndex;
            _filling = false;
        }
    }
}
