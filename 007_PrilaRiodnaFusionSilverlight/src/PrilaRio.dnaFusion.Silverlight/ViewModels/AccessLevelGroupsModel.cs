/*
 * Lists access level groups for the tree. Each group in the cached data is wrapped in an
 * AccessLevelGroupMemberModel once, at construction. Later changes to the cache are not reflected
 * unless Groups is replaced.
 */
using System.Linq;
using Telerik.Windows.Data;
using FlexAPI.ViewModels;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class AccessLevelGroupsModel : ViewModelBase
    {
        private RadObservableCollection<AccessLevelGroupMemberModel> _groups;

        public AccessLevelGroupsModel()
        {
            CachedData data = Common.ServiceContainer.Resolve<CachedData>();
            Groups = new RadObservableCollection<AccessLevelGroupMemberModel>(data.AccessLevelGroups.Select(p => new AccessLevelGroupMemberModel(p)));
        }

        public RadObservableCollection<AccessLevelGroupMemberModel> Groups { get { return _groups; } set { _groups = value; RaisePropertyChanged("Groups"); } }
    }
}
