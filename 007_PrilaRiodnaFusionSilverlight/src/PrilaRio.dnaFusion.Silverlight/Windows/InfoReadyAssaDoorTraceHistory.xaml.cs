/*
 * Shows the trace history of one Assa door in a Telerik grid, loading rows page by page from the
 * FlexV1 InfoReady web service. When the model raises OnTrace, CreateView first asks Count for the
 * total number of entries in the model's date range. It then builds a virtual collection whose
 * page requests are served by ItemsLoading. Rows bound to a DNATraceHistory with a nonzero UserId
 * get a personnel tooltip. Service errors are logged and displayed, and the call then returns a
 * count of zero or an empty page.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Controls;
using Common;
using FlexAPI;
using FlexAPI.IRTypes;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class InfoReadyAssaDoorTraceHistory : RadWindow
    {
        /// <summary>
        /// Door id passed to both service calls; only the door constructor assigns it, so after the
        /// parameterless constructor alone it stays 0.
        /// </summary>
        private readonly int _door;
        private readonly InfoReadyTraceHistoryBaseModel _model;
        private readonly APIKey _apiKey;
        private readonly string _url;

        public InfoReadyAssaDoorTraceHistory()
        {
            InitializeComponent();

            Header = "Trace History Dialog";

            _apiKey = ServiceContainer.Resolve<APIKey>();
            _url = ServiceContainer.Resolve<Config>().ServiceUrl;

            _model = new InfoReadyTraceHistoryBaseModel
                {
                    StartDate = DateTime.Now.AbsoluteStart(),
                    EndDate = DateTime.Now.AbsoluteEnd()
                };

            // Each trace request replaces the grid's source, so a changed date range is counted
            // and loaded again rather than appended.
            _model.OnTrace += (s, e) => CreateView<DNAAssaTraceHistory>(Count, ItemsLoading);

            InfoGridView.RowLoaded += (s, e) =>
            {
                // Header and new-item rows carry no history record, so they get no tooltip
                // handling.
                if ((e.Row is GridViewHeaderRow) || (e.Row is GridViewNewRow))
                    return;

                if (e.DataElement == null)
                    return;

                var h = e.DataElement as DNATraceHistory;

                if (h != null && h.UserId != 0)
                {
                    ToolTipService.SetToolTip(e.Row, new PersonnelEventTooltip { DataContext = h });

                    return;
                }

                // Setting null removes any tooltip set earlier on this row object when it now
                // shows an entry without a user.
                ToolTipService.SetToolTip(e.Row, null);
            };
        }

        public InfoReadyAssaDoorTraceHistory(DNAAssaDoor door)
            : this()
        {
            DataContext = _model;

            _model.Header = door.Id + ": " + door.Description;
            _door = door.Id;
        }

        protected async void CreateView<T>(Func<Task<int>> itemCount, Func<int, int, Task<T[]>> itemsLoading, int loadSize = 25)
        {
            _model.IsBusy = true;

            var view = new VirtualQueryableCollectionView<T>();

            // The total is awaited before the view is attached, so the grid knows its full row
            // count up front and requests only the ranges it needs.
            view.VirtualItemCount = await itemCount();
            view.LoadSize = loadSize;

            view.ItemsLoading += async (s, e) =>
                {
                    // Each requested range is fetched with the event's start index and count, then
                    // loaded at that same start index.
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
                var ws = new FlexV1_InfoReady { Url = _url };

                var result = await ws.TraceHistoryByAssaDoorCount(_apiKey, _door, _model.StartDate, _model.EndDate);

                return result;
            }

            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);

                // A zero count leaves the grid empty after a failure.
                return 0;
            }
        }

        private async Task<DNAAssaTraceHistory[]> ItemsLoading(int startIndex, int itemCount)
        {
            try
            {
                var ws = new FlexV1_InfoReady { Url = _url };

                var result = await ws.TraceHistoryByAssaDoor(_apiKey, startIndex, itemCount, _door, _model.StartDate, _model.EndDate);

                return result;
            }

            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);

                // An empty array, not null, is handed to view.Load after a failure.
                return new DNAAssaTraceHistory[0];
            }
        }

        private void RadMenuItem_OnClick(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            // Runs the menu item's bound command with the event source as its parameter, but only
            // when the command reports it can execute.
            var rmi = sender as ICommandSource;

            if (rmi != null && rmi.Command != null && rmi.Command.CanExecute(e.Source))
            {
                rmi.Command.Execute(e.Source);
            }
        }
    }
}
