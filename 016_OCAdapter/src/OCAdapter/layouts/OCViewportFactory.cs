using System.Collections.Generic;
using Ocularis;
using OCAdapter.OCService;

namespace OCAdapter
{
    /// <summary>
    /// Makes the panes of a new layout from its view type (LayoutDescription.Tag) and stores them on the Base service.
    /// </summary>
    internal static class OCViewportFactory
    {
        internal static ViewPaneInfo[] CreateAndStoreFromDesc(LayoutDescription desc, ViewInfo viewInfo)
        {
            List<ViewPaneInfo> panes = new List<ViewPaneInfo>();
            ViewTypeInfo viewType = desc.Tag as ViewTypeInfo;
            if (viewType == null || viewType.PanePositions == null)
            {
                return panes.ToArray();
            }

            foreach (ViewTypePanePositionInfo position in viewType.PanePositions)
            {
                ViewPaneInfo pane = new ViewPaneInfo();
                pane.ViewPaneViewID = viewInfo.ViewID;
                pane.PanePostion = position;
                pane.ViewPaneID = OCAdapter._server.AddViewPane(pane);
                panes.Add(pane);
            }
            return panes.ToArray();
        }
    }
}
