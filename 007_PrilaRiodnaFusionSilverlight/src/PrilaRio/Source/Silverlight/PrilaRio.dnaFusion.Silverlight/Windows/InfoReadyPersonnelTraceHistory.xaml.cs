/*
 * Shows one person's access trace history in a paged, virtualized grid. Construction sets the
 * model's filters to today with granted and denied events both included. Each OnTrace event from
 * the model rebuilds the grid through CreateView. CreateView takes the total from Count and
 * fetches pages through ItemsLoading. Both calls send the stored API key, user id and the model's
 * current filters to the InfoReady service.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Controls;
using FlexAPI;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows;
using Telerik.Windows.Controls.GridView;
using Toast;

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// Personnel Trace History
    /// </summary>
    public partial class InfoReadyPersonnelTraceHistory
    {
        private readonly int _userId;
        private readonly InfoReadyTraceHistoryBaseModel _model;

        private readonly APIKey _apiKey;

        private readonly string _url;

        public InfoReadyPersonnelTraceHistory()
        {
            InitializeComponent();

            Header = "Trace History Dialog";
            _apiKey = Common.ServiceContainer.Resolve<APIKey>();
            _url = Common.ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;
           
            _model = new InfoReadyTraceHistoryBaseModel
            {
                StartDate = DateTime.Now.AbsoluteStart(),
                EndDate = DateTime.Now.AbsoluteEnd(),
                AccessGranted = true,
                AccessDenied = true
                             
            };
            // Filters are read again on every trace, so changing the dates or the access flags and
            // tracing again replaces the grid's source with a fresh view.
            _model.OnTrace += (s, e) =>
                              CreateView(Count, ItemsLoading, 25);
            InfoGridView.RowLoaded += (s, e) =>
                    {
                        if (e.Row is GridViewHeaderRow || (e.Row is GridViewNewRow))
                            return;

                        if (e.DataElement == null)
                            return;

                        var data = e.DataElement as DNATraceHistory;
                        // Clearing the tooltip on rows without a user keeps one from showing data
                        // that the row displayed earlier.
                        if (data != null && data.UserId != 0)
                            ToolTipService.SetToolTip(e.Row, new PersonnelEventTooltip {DataContext = data});
                        else
                            ToolTipService.SetToolTip(e.Row, null);
                    };
        }

        /// <summary>
        /// Runs the parameterless constructor first, which wires the events; the user id and header
        /// are set afterward.
        /// </summary>
        public InfoReadyPersonnelTraceHistory(DNAPerson person):this()
        {
            DataContext = _model;
            _model.Header = person.LastNameFirstFullName;
            _userId = person.UniqueKey;
        }

        public InfoReadyPersonnelTraceHistory(int userId, string name):this()
        {
            DataContext = _model;
            _model.Header = name;
            _userId = userId;
        }

        /// <summary>
        /// Awaits the count first, so the view's size is fixed when it is built; the grid then asks
        /// for pages of loadSize rows as the user scrolls.
        /// </summary>
        protected async void CreateView<T>(Func<Task<int>> itemCount, 
            Func<int, int, Task<T[]>> itemsLoading, int loadSize = 25)
        {
            _model.IsBusy = true;

            var view = new Telerik.Windows.Data.VirtualQueryableCollectionView<T>() {
                VirtualItemCount = await itemCount(),
                LoadSize = loadSize
            };

            view.ItemsLoading += async (s, e) =>
            {
                // Each page is fetched separately, and Load puts the returned rows at the
                // requested start index.
                view.Load(e.StartIndex, await itemsLoading(e.StartIndex, e.ItemCount));
            };
            InfoGridView.ItemsSource = view;
            _model.Count = view.VirtualItemCount;
            _model.IsBusy = false;
        }
        
        private async Task<int> Count()
        {
            try
            {
                var fapi = new FlexV1_InfoReady {Url = _url};

                return await fapi.PersonnelTraceHistoryCount(_apiKey,_userId,_model.StartDate, _model.EndDate, _model.AccessGranted, _model.AccessDenied);
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
                // Returning 0 gives an empty view and a displayed count of 0 instead of an error.
                return 0;
            }
        }

        private async Task<DNATraceHistory[]> ItemsLoading(int startIndex, int itemCount)
        {
            try
            {
                var fapi = new FlexV1_InfoReady { Url = _url };

                var results = await fapi.PersonnelTraceHistory(_apiKey,startIndex,itemCount,_userId, _model.StartDate, _model.EndDate, _model.AccessGranted, _model.AccessDenied);
                
                return results;
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
                return new DNATraceHistory[0];
            }
        }

        private void RadMenuItem_OnClick(object sender, RadRoutedEventArgs e)
        {
            var item = sender as Telerik.Windows.Controls.ICommandSource;
            // Runs the item's command with the event source as its parameter, only when the
            // command allows it.
            if (item != null && item.Command != null && item.Command.CanExecute(e.Source))
                item.Command.Execute(e.Source);
        }

    }
}
