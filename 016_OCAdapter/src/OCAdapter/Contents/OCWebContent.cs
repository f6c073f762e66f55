/*
 * A web-page viewport backed by a ViewWebPageImageInfo record on the Base service. Built from a
 * pane, it adds a new record and attaches it to the pane. Built from a record, it only wraps it.
 * Setting WPFUrl stores the address on the service and notifies bindings, and Delete removes the
 * record. Every service call goes through the static OCAdapter._server, so these paths need a
 * logged-in adapter.
 */
using System;
using OCAdapter.OCService;
using OcularisSharedTools;

namespace OCAdapter
{
    /// <summary>
    /// A viewport showing a web page.
    /// </summary>
    public class OCWebContent : OCViewContent
    {
        /// <summary>
        /// The entry under which this content kind is offered, with "WebContent" as its id.
        /// </summary>
        public static OCContentDescription ContentDesc = new OCContentDescription
        {
            m_icon = null,
            m_strGuid = "WebContent",
            m_strDisplayName = "Web Page"
        };

        private ViewWebPageImageInfo _wpInfo;

        public OCWebContent(ViewPaneInfo parentPane)
        {
            _header = Translator.Lookup("Web Page");

            // A new record starts with an empty address and no navigation buttons and is tied to
            // the pane's id.
            _wpInfo = new ViewWebPageImageInfo();
            _wpInfo.ViewWebPageImageLocation = "";
            _wpInfo.ViewWebPageImageNavButtonsVisible = false;
            _wpInfo.ViewWebPageImageViewPaneID = parentPane.ViewPaneID;
            // The id the service returns is stored on the record, so later UpdateViewWebPageImage
            // and DeleteViewWebPageImage calls address it.
            _wpInfo.ViewWebPageImageID = OCAdapter._server.AddViewWebPageImage(_wpInfo);
            // The pane keeps the same record, so the pane and this content share one set of
            // values.
            parentPane.WebPageImage = _wpInfo;
        }

        /// <summary>
        /// Makes no service call; used for records that already exist on the service.
        /// </summary>
        public OCWebContent(ViewWebPageImageInfo wpInfo)
        {
            _header = Translator.Lookup("Web Page");
            _wpInfo = wpInfo;
        }

        public string Url
        {
            get { return _wpInfo.ViewWebPageImageLocation; }
        }

        /// <summary>The address as the WPF configuration control sets it; stored on the Base service.</summary>
        public string WPFUrl
        {
            get { return Url; }
            set
            {
                _wpInfo.ViewWebPageImageLocation = value;
                // Each assignment sends an update. If that call throws, neither PropertyChanged
                // nor Changed is raised, although the local record already holds the new address.
                OCAdapter._server.UpdateViewWebPageImage(_wpInfo);
                OnPropertyChanged("WPFUrl");
                OnChanged(new EventArgs());
            }
        }

        public override void Delete()
        {
            OCAdapter._server.DeleteViewWebPageImage(_wpInfo.ViewWebPageImageID);
        }

        public override object GetWPFControl()
        {
            // The address is set once when the control is created; later WPFUrl changes reach it
            // only through data binding.
            WPFWebContent control = new WPFWebContent { DataContext = this };
            control.SetUrl(Url);
            return control;
        }

        public override object GetWPFConfigControl()
        {
            return new WPFWebContentControl { DataContext = this };
        }
    }
}
