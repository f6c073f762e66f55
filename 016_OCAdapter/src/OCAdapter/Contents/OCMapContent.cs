using OCAdapter.OCService;
using OcularisSharedTools;

namespace OCAdapter
{
    /// <summary>
    /// A viewport showing the map of the user group (the maps come from the Base service's map layouts).
    /// </summary>
    public class OCMapContent : OCViewContent
    {
        public static OCContentDescription ContentDesc = new OCContentDescription
        {
            m_icon = null,
            m_strGuid = "MapContent",
            m_strDisplayName = "Map"
        };

        private ViewPaneInfo _parentPane;

        public OCMapContent(ViewPaneInfo parentPane)
        {
            _parentPane = parentPane;
            _header = Translator.Lookup("Map");
        }

        public override void Delete()
        {
            // the map content keeps nothing of its own on the Base service
        }
    }
}
