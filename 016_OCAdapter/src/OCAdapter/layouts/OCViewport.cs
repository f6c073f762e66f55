/*
 * Serves one pane of a layout: its ID and relative rectangle come straight from the stored pane
 * info, and its content is built on the first GetContent call and cached in _content. Later calls
 * return that cached object until Delete clears it. Content that is push content is registered
 * with the parent layout when it is created. UpdateWPFProperties raises PropertyChanged for
 * "Content" so a bound surface reads it again. Delete releases the content before removing the
 * pane from the server.
 */
using System.ComponentModel;
using Ocularis;
using OCAdapter.OCService;

namespace OCAdapter
{
    /// <summary>
    /// A pane of a layout: its place from the view type and its content from the Base service (made when first asked).
    /// </summary>
    public class OCViewport : ViewPort, INotifyPropertyChanged
    {
        private OCLayout _parentLayout;
        private ViewPaneInfo _vpInfo;
        private ViewInfo _vInfo;
        private OCViewContent _content;

        public event PropertyChangedEventHandler PropertyChanged;

        public OCViewport(OCLayout parentLayout, ViewPaneInfo vpInfo, ViewInfo vInfo)
        {
            _parentLayout = parentLayout;
            _vpInfo = vpInfo;
            _vInfo = vInfo;
        }

        public override string GetID()
        {
            return _vpInfo.ViewPaneID.ToString();
        }

        public override ViewLocation GetLocation()
        {
            ViewTypePanePositionInfo position = _vpInfo.PanePostion;
            if (position == null)
            {
                // A pane without a position fills the whole layout, from (0,0) to (1,1) in
                // relative coordinates.
                return new ViewLocation { RelX = 0, RelY = 0, RelX2 = 1, RelY2 = 1 };
            }
            // Coordinates pass through unchanged, so top-left (0.5, 0) and bottom-right (1, 0.5)
            // give the top-right quarter.
            return new ViewLocation
            {
                RelX = position.ViewTypePanePositionXTopLeft,
                RelY = position.ViewTypePanePositionYTopLeft,
                RelX2 = position.ViewTypePanePositionXBottomRight,
                RelY2 = position.ViewTypePanePositionYBottomRight
            };
        }

        public override ViewContent GetContent()
        {
            // If the factory returns null, nothing is cached and the next call tries again.
            if (_content == null)
            {
                _content = OCContentFactory.FromViewPaneInfo(_vpInfo, _vInfo, _parentLayout);
                if (_content != null)
                {
                    _content.LockContent = _vpInfo.ViewPaneLockContent;
                }
                // This sits inside the creation branch, so each content object is registered once,
                // not on every call.
                if (_content is OCPushContent)
                {
                    _parentLayout.RegisterPushVideoContent((OCPushContent)_content);
                }
            }
            return _content;
        }

        /// <summary>Tells the WPF surface that the content of the pane changed.</summary>
        public void UpdateWPFProperties()
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("Content"));
            }
        }

        internal void Delete()
        {
            if (_content != null)
            {
                _content.Delete();
                // Clearing the field makes a later GetContent build new content instead of
                // returning the deleted one.
                _content = null;
            }
            OCAdapter._server.DeleteViewPane(_vpInfo.ViewPaneID);
        }
    }
}
