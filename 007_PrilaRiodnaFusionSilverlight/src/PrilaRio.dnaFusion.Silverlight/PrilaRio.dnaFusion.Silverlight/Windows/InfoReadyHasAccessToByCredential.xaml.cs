/*
 * Shows, one page at a time, what one person's credential has access to, fetched from the FlexV1
 * InfoReady web service. Either constructor fills a Model with the person and credential and binds
 * it as the DataContext. It then stores the user id, credential id, API key and service URL, and
 * calls CreateView with Count and ItemsLoading. CreateView asks the service for the total once,
 * builds a virtual collection of that size, and fetches each page through ItemsLoading only when
 * the grid asks for it. Service errors are logged and shown, then treated as zero rows or an empty
 * page.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using FlexAPI;
using PrilaRio.dnaFusion.Helper;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class InfoReadyHasAccessToByCredential : RadWindow
    {
        private readonly int _userId;
        private readonly int _credenailId;

        private readonly APIKey _apiKey;
        private readonly string _url;
        
        private readonly InfoReadyBaseModel _model;

        public InfoReadyHasAccessToByCredential()
        {
            InitializeComponent();
        }

        public InfoReadyHasAccessToByCredential(DNAPerson person, DNACredential credential)
            : this()
        {
            _model = new Model
                         {
                             Person = person,
                             Credential = credential
                         };

            DataContext = _model;
            Header = person.LastNameFirstFullName;
            // The user id sent to the service is the person's UniqueKey here, but the group
            // member's UserID in the other constructor.
            _userId = person.UniqueKey;
            _credenailId = credential.UniqueKey;

            _apiKey = Common.ServiceContainer.Resolve<APIKey>();
            _url = Common.ServiceContainer.Resolve<Config>().ServiceUrl;

            // Must stay after _url and _apiKey are set, because CreateView calls Count right away
            // and Count reads both fields.
            CreateView<DNAHasAccessTo>(Count, ItemsLoading);
        }

        public InfoReadyHasAccessToByCredential(MemberCredentialModel model)
            : this()
        {
            _model = new Model
            {
                Person = model.Parent.GroupMember,
                Credential = model.Credential
            };

            DataContext = _model;
            Header = model.Parent.GroupMember.LastNameFirstFullName;
            _userId = model.Parent.GroupMember.UserID;
            _credenailId = model.Credential.UniqueKey;

            _apiKey = Common.ServiceContainer.Resolve<APIKey>();
            _url = Common.ServiceContainer.Resolve<Config>().ServiceUrl;

            CreateView<DNAHasAccessTo>(Count, ItemsLoading);
        }

        private async Task<int> Count()
        {
            try
            {
                var proxy = new FlexV1_InfoReady {Url = _url};
                return await proxy.HasAccessToByCredentialCount(_apiKey, _userId, _credenailId);
            }
            catch (System.Exception exception)
            {
                exception.LogAndDisplay();
                // A zero total gives the grid no virtual rows, so ItemsLoading is never called.
                return 0;
            }
        }

        private async Task<DNAHasAccessTo[]> ItemsLoading(int startIndex, int itemCount)
        {
            try
            {
                var proxy = new FlexV1_InfoReady {Url = _url};
                return await proxy.HasAccessToByCredential(_apiKey, startIndex, itemCount, _userId, _credenailId);
            }
            catch (System.Exception exception)
            {
                exception.LogAndDisplay();
                return new DNAHasAccessTo[0];
            }
        }

        public class Model : InfoReadyHasAccessToBaseModel
        {
            public object Person { get; set; }
            public DNACredential Credential { get; set; }
        }

        /// <summary>
        /// The constructor does not wait for this async void method, so the grid stays unbound with
        /// IsBusy true until the count returns.
        /// </summary>
        protected async void CreateView<T>(System.Func<Task<int>> itemCount, System.Func<int, int, Task<T[]>> itemsLoading, int loadSize = 25)
        {
            var parentView = this;
            var model = parentView._model;
            model.IsBusy = true;

            var view = new Telerik.Windows.Data.VirtualQueryableCollectionView<T>
            {
                VirtualItemCount = await itemCount()
            };
            view.LoadSize = loadSize;

            // When the grid reaches rows not yet loaded, the view asks for a block, for example 25
            // items from index 50, and the fetched array is loaded at that start index.
            view.ItemsLoading += async delegate(object s, Telerik.Windows.Data.VirtualQueryableCollectionViewItemsLoadingEventArgs e)
            {
                 view.Load(e.StartIndex, await itemsLoading(e.StartIndex, e.ItemCount));
            };
            InfoGridView.ItemsSource = view;

            // Copies the total that was set from the service so the bound model can show it.
            model.Count = view.VirtualItemCount;
            model.IsBusy = false;
        }
    }
}
