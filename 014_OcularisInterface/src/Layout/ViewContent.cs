using System;
using System.ComponentModel;

namespace Ocularis
{
    /// <summary>The content of a viewport, with its header text and the WPF controls that show and configure it.</summary>
    public abstract class ViewContent : INotifyPropertyChanged
    {
        protected string _header;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raised when the content's settings change.</summary>
        public event EventHandler Changed;

        public string Header
        {
            get { return _header; }
            set
            {
                _header = value;
                OnPropertyChanged("Header");
            }
        }

        /// <summary>A note shown over the content (e.g. an unprivileged camera); null for none.</summary>
        public string Message { get; set; }

        /// <summary>Whether the user may drop other content into the viewport.</summary>
        public bool LockContent { get; set; }

        public virtual string GetHeader()
        {
            return _header;
        }

        public virtual object GetWPFControl()
        {
            return null;
        }

        public virtual object GetWPFConfigControl()
        {
            return null;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnChanged(EventArgs e)
        {
            if (Changed != null)
            {
                Changed(this, e);
            }
        }
    }
}
