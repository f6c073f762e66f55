/*
 * Loads the members of one access level group into a checkable list and removes the checked ones
 * through the web service. The constructor stores the group and starts Load. Load clears the list,
 * suspends change notifications while the service results are added, and resumes them in the
 * finally block so a failed call does not leave the list silent. RemoveMembers sends one removal
 * call per checked member, waits for all of them, then reloads so the list matches the server.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Common;
using FlexAPI;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using Common.Silverlight;
using Telerik.Windows.Data;

namespace PrilaRio.dnaFusion.Silverlight
{
  public class AssignedToAccessLevelGroupModel : ViewModelBase
  {
    public AssignedToAccessLevelGroupModel(DNAAccessLevelGroup group)
    {
      Group = group;
      Members = new RadObservableCollection<IsSelected<DNAAccessLevelGroupMember>>();

      Load();
    }

    public DNAAccessLevelGroup Group { get; private set; }
    public RadObservableCollection<IsSelected<DNAAccessLevelGroupMember>> Members { get; private set; }

    private async Task Load()
    {
      IsBusy = true;
      Members.Clear();

      Members.SuspendNotifications();
      var service = new FlexV1_Hardware() { Url = ServiceContainer.Resolve<Config>().ServiceUrl };
      try
      {
        var members = await service.FindAccessLevelGroupMemberMembers(ServiceContainer.Resolve<APIKey>(),
          Group.UniqueKey, null, new System.Threading.CancellationToken());
        // A null result leaves the list empty instead of raising an error.
        if (members != null)
          Members.AddRange(members.Select(p => new IsSelected<DNAAccessLevelGroupMember>(p)));
      }
      catch (Exception ex)
      {
        ExceptionHandling.LogAndDisplay(ex);
      }
      finally
      {
        Members.ResumeNotifications();
      }

      IsBusy = false;
    }

    private DelegateCommand _removeMembersCommand;
    public DelegateCommand RemoveMembersCommand
    {
      get
      {
        if (_removeMembersCommand == null)
        {
          _removeMembersCommand = new DelegateCommand(p => RemoveMembers());
        }
        return _removeMembersCommand;
      }
    }
    private async void RemoveMembers()
    {
      IsBusy = true;

      var service = new FlexV1() { Url = ServiceContainer.Resolve<Config>().ServiceUrl };
      var apiKey = ServiceContainer.Resolve<APIKey>();
      try
      {
        // Each checked member produces its own task, keyed by the group and that member's
        // CredentialId. ToArray makes each call exactly once before Task.WhenAll waits on them
        // together.
        var results = Members.Where(p => p.Selected).Select(item =>
            service.RemoveAccessLevelGroup(apiKey, Group.UniqueKey, item.Source.CredentialId, null, new System.Threading.CancellationToken())).ToArray();
        await Task.WhenAll(results);
      }
      catch (Exception ex)
      {
        ExceptionHandling.LogAndDisplay(ex);
      }

      // The reload runs after success or failure alike, so members removed before an error
      // disappear from the list.
      await Load();
    }
  }
}
