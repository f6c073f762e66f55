/*
 * Shows paged trace history for one hardware point, identified by a packed address, inside a
 * dialog. The constructors resolve the API key and service URL, give the model a date range built
 * from the current time, and hook the model's OnTrace event to CreateView. CreateView first awaits
 * Count for the total, then hands the grid a virtual view whose page requests are served by
 * ItemsLoading. Both helpers query the service with the decoded address fields and the model's
 * current dates, and on failure they log and display the error and return zero or an empty page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Threading.Tasks;
using FlexAPI;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls;
using Toast.Services;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Silverlight.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class InfoReadyHardwareTraceHistory : global::Telerik.Windows.Controls.RadWindow
    {
        /// <summary>
        /// These address fields are set only by the packed-address constructor; the parameterless
        /// constructor leaves them at their defaults.
        /// </summary>
        readonly DNAHardwareType _type;
        readonly int _site;
        readonly int _controller;
        readonly int _subController;
        readonly int _point;
        readonly InfoReadyTraceHistoryBaseModel _model;
        readonly APIKey _apiKey;
        readonly string _url;
        

        public InfoReadyHardwareTraceHistory()
        {
            this.InitializeComponent();
            this.Header = "Trace History Dialog";
            _apiKey = Common.ServiceContainer.Resolve<APIKey>();
            _url = Common.ServiceContainer.Resolve<Config>().ServiceUrl;
            _model = new InfoReadyTraceHistoryBaseModel() { StartDate = DateTime.Now.AbsoluteStart(), EndDate = DateTime.Now.AbsoluteEnd() };
            // Each trace request builds a new view and replaces the grid's ItemsSource, so changed
            // dates are picked up by both the count and the page queries.
            _model.OnTrace += new EventHandler((s, e) => this.CreateView<DNATraceHistory>(Count, ItemsLoading));
            this.InfoGridView.RowLoaded += new EventHandler<RowLoadedEventArgs>((s, e) =>
            {
                // Header and new-row placeholders hold no trace item, so they get no tooltip.
                if (e.Row is GridViewHeaderRow || e.Row is GridViewNewRow)
                {
                    return;
                }
                if (e.DataElement == null)
                {
                    return;
                }
                var li = e.DataElement as DNATraceHistory;
                // Only entries with a nonzero UserId get the personnel tooltip, bound to that
                // entry; every other row has its tooltip cleared so none is left from earlier.
                if (li != null && li.UserId != 0)
                {
                    ToolTipService.SetToolTip(e.Row, new PersonnelEventTooltip() { DataContext = li });
                    return;
                }
                ToolTipService.SetToolTip(e.Row, null);
            });
        }

        public InfoReadyHardwareTraceHistory(long packedAddress, string hardwareDescription)
            : this()
        {
            // DataContext is set only here, so bindings see the model only when the window is
            // built from a packed address.
            this.DataContext = _model;
            _model.Header = PrilaRio.dnaFusion.Flex.V1.PackedAddress.ToString(packedAddress) + ": " + hardwareDescription;
            // Decode fills the readonly address fields that every service call passes along.
            PrilaRio.dnaFusion.Flex.V1.PackedAddress.Decode(packedAddress, out _type, out _site, out _controller, out _subController, out _point);
        }


        /// <summary>
        /// IsBusy stays true while the total is awaited. With a total of 60 and the default
        /// loadSize of 25, the view can ask for pages starting at 0, 25 and 50 as rows come into
        /// view.
        /// </summary>
        protected async void CreateView<T>(Func<Task<int>> itemCount, Func<int, int, Task<T[]>> itemsLoading, int loadSize = 25)
        {
            this._model.IsBusy = true;
            var view = new VirtualQueryableCollectionView<T>();
            (view as VirtualQueryableCollectionView).VirtualItemCount = await itemCount();
            (view as VirtualQueryableCollectionView).LoadSize = loadSize;
            (view as VirtualQueryableCollectionView).ItemsLoading += async (s, e) => {
                (view as VirtualQueryableCollectionView).Load(e.StartIndex, await itemsLoading(e.StartIndex, e.ItemCount));
            };
            this.InfoGridView.ItemsSource = view;
            this._model.Count = (view as VirtualQueryableCollectionView).VirtualItemCount;
            this._model.IsBusy = false;
        }

        async Task<int> Count()
        {
            try
            {
                var v = new FlexV1_InfoReady() { Url = _url };
                return await v.HardwareTraceHistoryCount(_apiKey, _type, _site, _controller, _subController, _point, _model.StartDate, _model.EndDate, null);
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
            }
            // Zero after a failed count gives an empty grid rather than an error.
            return 0;
        }

        async Task<DNATraceHistory[]> ItemsLoading(int startIndex, int itemCount)
        {
            try
            {
                var v = new FlexV1_InfoReady() { Url = _url };
                return await v.HardwareTraceHistory(_apiKey, startIndex, itemCount, _type, _site, _controller, _subController, _point, _model.StartDate, _model.EndDate, null);
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
            }
            return new DNATraceHistory[] { };
        }

        private void RadMenuItem_OnClick(object sender, global::Telerik.Windows.RadRoutedEventArgs e)
        {
            // The clicked item's command runs with the event source as its parameter, and only if
            // CanExecute allows it.
            var commandSource = sender as ICommandSource;
            if (commandSource != null && commandSource.Command != null)
            {
                if (commandSource.Command.CanExecute(e.Source))
                    commandSource.Command.Execute(e.Source);
            }
        }
    }
}
