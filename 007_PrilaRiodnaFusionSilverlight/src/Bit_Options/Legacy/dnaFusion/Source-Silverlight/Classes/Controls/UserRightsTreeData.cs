/*
 * A user-rights tree node that holds an image path and a list of child objects of any type. Every
 * change to either value raises a property-changed notification.
 */
using Telerik.Windows.Data;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class UserRightsTreeData : AUserRightsPath
    {
        private string _Image;
        private RadObservableCollection<object> _Items;

        public UserRightsTreeData()
        {
            Items = new RadObservableCollection<object>();
        }

        /// <summary>
        /// Chaining to the parameterless constructor means Items exists before the inherited Header
        /// and ParentElement are set.
        /// </summary>
        public UserRightsTreeData(string header, UserRightsTreeData parent)
            : this()
        {
            Header = header;
            ParentElement = parent;
        }

        #region Properties

        public string Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
                RaisePropertyChanged("Image");
            }
        }

        public RadObservableCollection<object> Items
        {
            get { return _Items; }
            set
            {
                _Items = value;
                RaisePropertyChanged("Items");
            }
        }

        #endregion Properties
    }
}
