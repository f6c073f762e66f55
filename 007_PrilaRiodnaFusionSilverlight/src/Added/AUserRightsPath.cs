// Missing class of the operator client (declared nowhere in the sources), written from its callers (the
// user-rights editor: UserRightsTreeData folders and UserRightModel leaves): a node of the user-rights
// tree, with its header, its parent and its path ("Folder\Sub folder", as TreeAttribute.FullPath).
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;

namespace PrilaRio.dnaFusion.Silverlight
{
    public abstract class AUserRightsPath : DependencyObject, INotifyPropertyChanged, INotifyPropertyChanging
    {
        private string _header;
        private AUserRightsPath _parentElement;

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        public string Header
        {
            get { return _header; }
            set
            {
                _header = value;
                RaisePropertyChanged("Header");
                RaisePropertyChanged("Path");
            }
        }

        public AUserRightsPath ParentElement
        {
            get { return _parentElement; }
            set
            {
                _parentElement = value;
                RaisePropertyChanged("ParentElement");
                RaisePropertyChanged("Path");
            }
        }

        /// <summary>The headers from the root down to this node, separated by backslashes.</summary>
        public string Path
        {
            get
            {
                var parentPath = _parentElement == null ? null : _parentElement.Path;
                return string.IsNullOrEmpty(parentPath) ? _header : parentPath + "\\" + _header;
            }
        }

        public BindingExpressionBase SetBinding(DependencyProperty property, BindingBase binding)
        {
            return BindingOperations.SetBinding(this, property, binding);
        }

        protected void RaisePropertyChanging(string propertyName)
        {
            var handler = PropertyChanging;
            if (handler != null)
                handler(this, new PropertyChangingEventArgs(propertyName));
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
