/*
 * Shows one person's access entries in a window, loading them from the InfoReady service into a
 * virtualized grid. Each of the three numbered constructors fills the binding model, resolves the
 * API key and service URL from the service container, then starts CreateView with Count and
 * ItemsLoading. CreateView first awaits the total count, then fetches blocks of rows only when the
 * grid asks for them. A failed service call is logged and shown, and becomes a count of zero or an
 * empty block.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using FlexAPI;
using PrilaRio.dnaFusion.DTO;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class InfoReadyHasAccessToByPersonnel : RadWindow
    {
        class Model : InfoReadyHasAccessToBaseModel
        {
            public string LastNameFirstFullName { get; set; }
        }

        /// <summary>
        /// Person identifier sent with both the count call and every block request.
        /// </summary>
        private readonly int _userId;
        private readonly APIKey _apiKey;
        private readonly string _url;
        private readonly Model _model;

        /// <summary>
        /// Leaves _model and the service fields unset and starts no loading.
        /// </summary>
        public InfoReadyHasAccessToByPersonnel()
        {
            InitializeComponent();
        }

        public InfoReadyHasAccessToByPersonnel(DNAPerson person)
            : this()
        {
            _model = new Model
            {
                LastNameFirstFullName = person.LastNameFirstFullName,
            };
            DataContext = _model;
            Header = person.LastNameFirstFullName;
            _userId = person.UniqueKey;
            _apiKey = Common.ServiceContainer.Resolve<FlexAPI.APIKey>();
            _url = Common.ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;
            // Runs last because CreateView and both loaders read _model, _url, _apiKey and
            // _userId.
            CreateView<DNAHasAccessTo>(Count, ItemsLoading);
        }

        public InfoReadyHasAccessToByPersonnel(DNAGroupMember person)
            : this()
        {
            _model = new Model
            {
                LastNameFirstFullName = person.LastNameFirstFullName,
            };
            DataContext = _model;
            Header = person.Name;
            _userId = person.UserID;
            _apiKey = Common.ServiceContainer.Resolve<FlexAPI.APIKey>();
            _url = Common.ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;
            CreateView<DNAHasAccessTo>(Count, ItemsLoading);
        }

        public InfoReadyHasAccessToByPersonnel(int userId, string lastNameFirstFullName)
            : this()
        {
            _model = new Model
            {
                LastNameFirstFullName = lastNameFirstFullName,
            };
            DataContext = _model;
            Header = lastNameFirstFullName;
            _userId = userId;
            _apiKey = Common.ServiceContainer.Resolve<FlexAPI.APIKey>();
            _url = Common.ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;
            CreateView<DNAHasAccessTo>(Count, ItemsLoading);
        }

        private async Task<int> Count()
        {
            try
            {
                var infoReady = new FlexV1_InfoReady
                {
                    Url = _url,
                };
                var itemCount = await infoReady.HasAccessToByPersonnelCount(_apiKey, _userId);

                return itemCount;
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
                // A zero count gives the view no virtual rows.
                return 0;
            }
        }

        private async Task<DNAHasAccessTo[]> ItemsLoading(int startIndex, int itemCount)
        {
            try
            {
                var infoReady = new FlexV1_InfoReady
                {
                    Url = _url,
                };
                var items =
                    await infoReady.HasAccessToByPersonnel(_apiKey, startIndex, itemCount, _userId);

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
                // An empty array still lets the Load call in CreateView run without an exception.
                return new DNAHasAccessTo[] { };
            }
        }

        /// <summary>
        /// Because the method is async void, callers cannot await it; IsBusy stays true until the
        /// count arrives and the view is bound. With the default loadSize of 25 and a count of 60,
        /// rows are fetched in blocks of up to 25.
        /// </summary>
        protected async void CreateView<T>(Func<Task<int>> itemCount, Func<int, int, Task<T[]>> itemsLoading, int loadSize = 25)
        {
            _model.IsBusy = true;

            var view = new VirtualQueryableCollectionView<T>();

            view.VirtualItemCount = await itemCount();
            view.LoadSize = loadSize;

            view.ItemsLoading += async (s, e) =>
            {
                // Loads the fetched rows at the same start index the grid requested.
                view.Load(e.StartIndex, await itemsLoading(e.StartIndex, e.ItemCount));
            };

            InfoGridView.ItemsSource = view;

            // Copies the awaited total to the model for display.
            _model.Count = view.VirtualItemCount;
            _model.IsBusy = false;
        }
    }
}
