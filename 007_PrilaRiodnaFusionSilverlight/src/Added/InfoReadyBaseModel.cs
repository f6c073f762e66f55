// Missing class of the operator client (declared nowhere in the sources): the base of the InfoReady
// report models, written from its callers and after EventsViewModel, which does the same for events
// (record under the clicked grid row, opening a personnel record, (de)activating a card).
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Common;
using FlexAPI;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class InfoReadyBaseModel : ViewModelBase
    {
        private string _header;
        private int _count;
        private DelegateCommand _traceCommand;

        /// <summary>Raised when the operator asks to run the report.</summary>
        public event EventHandler OnTrace;

        public string Header
        {
            get { return _header; }
            set
            {
                _header = value;
                RaisePropertyChanged("Header");
            }
        }

        public int Count
        {
            get { return _count; }
            set
            {
                _count = value;
                RaisePropertyChanged("Count");
            }
        }

        public DelegateCommand TraceCommand
        {
            get
            {
                return _traceCommand ?? (_traceCommand = new DelegateCommand(p =>
                {
                    var handler = OnTrace;
                    if (handler != null)
                        handler(this, EventArgs.Empty);
                }));
            }
        }

        /// <summary>The report record of the grid row a context menu (or one of its items) was opened on.</summary>
        public T FromCommandParameter<T>(object parameter) where T : class
        {
            if (parameter is T)
                return (T)parameter;

            var menu = parameter as RadContextMenu;
            if (menu == null && parameter is RadMenuItem)
                menu = ((RadMenuItem)parameter).Menu as RadContextMenu;

            if (menu != null)
            {
                var row = menu.GetClickedElement<Telerik.Windows.Controls.GridView.GridViewRow>();
                if (row != null)
                    return row.DataContext as T;
            }

            return null;
        }

        public void ShowPersonnelRecord(int userId)
        {
            var docking = ServiceContainer.Resolve<RadDocking>();
            var panes = docking.DocumentHost as RadSplitContainer;

            if (panes == null)
                return;

            var paneGroup = panes.Items.OfType<RadPaneGroup>().FirstOrDefault();
            if (paneGroup == null)
                return;

            var item = paneGroup.Items.OfType<PersonnelPane>().FirstOrDefault(p => p.UserID == userId);
            if (item == null)
            {
                item = new PersonnelPane(userId);
                item.SetValue(RadDocking.ExcludedFromLayoutSaveProperty, true);
                paneGroup.Items.Add(item);
            }
            item.Activate();
        }

        /// <summary>Sets the card to the card type chosen in the menu.</summary>
        public void ActivateCredential(string legacyCardNumber, TypeRecord command)
        {
            // never call if command null, that would reset the credential!
            if (command == null)
                return;

            var serviceUrl = ServiceContainer.Resolve<Config>().ServiceUrl;
            if (string.IsNullOrEmpty(serviceUrl))
                return;

            var service = new FlexV1 { Url = serviceUrl };
            service.BeginActivateCredentialByLegacyCardNumber(ServiceContainer.Resolve<APIKey>().ToString(), legacyCardNumber, command.ID, result =>
            {
                try
                {
                    service.EndActivateCredentialByLegacyCardNumber(result);
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                        ServiceContainer.Resolve<Toast.Toast>().Success(string.Format("Card \"{0}\" was set to type \"{1}\".", legacyCardNumber, command.Description))), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, string.Format("Error activating card \"{0}\".", legacyCardNumber))), null);
                }
            }, null);
        }

        /// <summary>Disables the card with the reason chosen in the menu.</summary>
        public void DeactivateCredential(string legacyCardNumber, TypeRecord command)
        {
            // never call if command null, that would reset the credential!
            if (command == null)
                return;

            var serviceUrl = ServiceContainer.Resolve<Config>().ServiceUrl;
            if (string.IsNullOrEmpty(serviceUrl))
                return;

            var service = new FlexV1 { Url = serviceUrl };
            service.BeginDeactivateCredentialByLegacyCardNumber(ServiceContainer.Resolve<APIKey>().ToString(), legacyCardNumber, command.ID, result =>
            {
                try
                {
                    service.EndDeactivateCredentialByLegacyCardNumber(result);
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                        ServiceContainer.Resolve<Toast.Toast>().Success(string.Format("Card \"{0}\" was disabled and reason set to \"{1}\".", legacyCardNumber, command.Description))), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, string.Format("Error deactivating card \"{0}\".", legacyCardNumber))), null);
                }
            }, null);
        }
    }
}
