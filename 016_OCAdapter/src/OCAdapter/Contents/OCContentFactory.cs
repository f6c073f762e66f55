/*
 * Maps content descriptors, and view panes loaded from the server, to the matching view content
 * object. Descriptors are matched by reference against each content class's static ContentDesc.
 * Panes are matched by which sub-record they carry.
 */
using OCAdapter.OCService;
using Ocularis;

namespace OCAdapter
{
    internal class OCContentFactory
    {
        /// <summary>
        /// Offers hotspot, web, push and blank-screen types. FromDescription also accepts the
        /// camera and map descriptors, which are not listed here.
        /// </summary>
        static public ContentDescription[] GetContentTypes()
        {
            return new ContentDescription[] { OCHotspotContent.ContentDesc, OCWebContent.ContentDesc, OCPushContent.ContentDesc, OCBlankScreenContent.ContentDesc };
        }

        /// <summary>
        /// Creates content for a new pane, and several constructors write new records to the
        /// server. An unknown descriptor gives null.
        /// </summary>
        static public OCViewContent FromDescription(ContentDescription desc, ViewPaneInfo parentPane, OCLayout parentLayout)
        {
            if (desc == OCCameraContent.ContentDesc)
                return new OCCameraContent(parentPane, parentLayout);
            else if (desc == OCHotspotContent.ContentDesc)
                return new OCHotspotContent(parentPane);
            else if (desc == OCWebContent.ContentDesc)
                return new OCWebContent(parentPane);
            else if (desc == OCPushContent.ContentDesc)
                return new OCPushContent(parentPane);
            else if (desc == OCBlankScreenContent.ContentDesc)
                return new OCBlankScreenContent(parentPane);
            else if (desc == OCMapContent.ContentDesc)
                return new OCMapContent(parentPane);
            return null;
        }

        /// <summary>
        /// The first non-null sub-record wins, checked in order: carousel, hotspot, web page, push
        /// video, black screen. A pane with none of these falls back to camera content, which
        /// creates a new empty carousel on the server.
        /// </summary>
        static public OCViewContent FromViewPaneInfo(ViewPaneInfo info, ViewInfo vinfo, OCLayout parentLayout)
        {
            if (info.Carousels != null)
                return new OCCameraContent(info.Carousels, parentLayout);
            else if (info.HotSpot != null)
                return new OCHotspotContent(info.HotSpot);
            else if (info.WebPageImage != null)
                return new OCWebContent(info.WebPageImage);
            else if (info.PushVideo != null)
                return new OCPushContent(info, info.PushVideo, vinfo.ViewPushVideoGroups);
             else if (info.BlackScreen != null)
                return new OCBlankScreenContent(info.BlackScreen);
            else  
                return new OCCameraContent(info, parentLayout);
        }
    }
}
