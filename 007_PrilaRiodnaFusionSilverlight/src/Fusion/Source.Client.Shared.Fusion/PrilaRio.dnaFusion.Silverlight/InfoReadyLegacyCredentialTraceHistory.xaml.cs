/*
 * Shows a paged trace history for one card number in a dialog window. The constructor builds a
 * model whose date range covers today and whose granted and denied filters are both on. When the
 * model raises OnTrace, CreateView first awaits Count for the total, then binds a virtual
 * collection whose page requests are served by ItemsLoading. Both calls read the card number and
 * the model's current dates and filters at call time, so filter changes apply on the next trace.
 * Grid rows whose record has a nonzero user id get a personnel tooltip.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Common;
using Common.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class InfoReadyLegacyCredentialTraceHistory : RadWindow
    {
        #region PRIVATE

        /// <summary>
        /// Set only by the string constructor; with the parameterless one it stays null and is
        /// still passed to both service calls.
        /// </summary>
        private readonly string _cardNumber;

        private readonly InfoReadyTraceHistoryBaseModel _model;

        private readonly FlexAPI.APIKey _apiKey;

        private readonly string _url;

        #endregion

        public InfoReadyLegacyCredentialTraceHistory()
        {
            InitializeComponent();

            Header = "Trace History Dialog";

            // The key and service URL are resolved once per window and reused for every count and
            // page request.
            _apiKey = ServiceContainer.Resolve<FlexAPI.APIKey>();
            _url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;

            _model = new InfoReadyTraceHistoryBaseModel
            {
                StartDate = DateTimeExtension.AbsoluteStart(DateTime.Now),
                EndDate = DateTimeExtension.AbsoluteEnd(DateTime.Now),

                AccessGranted = true,
                AccessDenied = true
            };

            //here's where the flow is triggered - on trace... 

            this._model.OnTrace += (s, e) => CreateView<DNATraceHistory>(Count,
                                                        ItemsLoading);

            this.InfoGridView.RowLoaded += (s, e) =>
                                           {
                                               // Header and new-row placeholders carry no trace
                                               // record, so they are skipped.
                                               if (e.Row is GridViewHeaderRow ||
                                                    e.Row is GridViewNewRow)
                                               {
                                                   return;
                                               }

                                               if (e.DataElement == null)
                                               {
                                                   return;
                                               }

                                               var newinfo = e.DataElement as PrilaRio.dnaFusion.Flex.V1.DNATraceHistory;

                                               if (newinfo != null && newinfo.UserId != 0)
                                               {
                                                   ToolTipService.SetToolTip(e.Row, new PrilaRio.dnaFusion.Silverlight.PersonnelEventTooltip { DataContext = newinfo });
                                               }

                                               else
                                               {
                                                   // Clearing the tooltip keeps a reused row from
                                                   // showing one set for an earlier record.
                                                   ToolTipService.SetToolTip(e.Row, null);
                                               }
                                           };
        }

        public InfoReadyLegacyCredentialTraceHistory(string cardNumber)
            : this()
        {
            // Bindings see the model only when this constructor is used, since the parameterless
            // one never sets DataContext.
            DataContext = _model;
            _model.Header = cardNumber;
            _cardNumber = cardNumber;
        }

        /// <summary>
        /// IsBusy stays true while the total is awaited; the virtual item count then sizes the
        /// grid, and pages of loadSize rows are fetched as they come into view, for example rows 50
        /// to 74 arrive through ItemsLoading(50, 25).
        /// </summary>
        protected async void CreateView<T>(Func<Task<int>> itemCount, Func<int, int, Task<T[]>> itemsLoading,
                                    int loadSize = 25)
        {
            _model.IsBusy = true;
            var view = new VirtualQueryableCollectionView<T>
                       {
                           VirtualItemCount = await itemCount(),
                           LoadSize = loadSize
                       };

            // Each request awaits the loader and loads what it returns at the requested start
            // index, so an empty result fills nothing.
            view.ItemsLoading += async (s, e) =>
                                 view.Load(e.StartIndex,
                                           await itemsLoading(e.StartIndex,
                                                              e.ItemCount));
            InfoGridView.ItemsSource = view;

            // The model's count mirrors the total for display.
            _model.Count = view.VirtualItemCount;
            _model.IsBusy = false;
        }

        private async Task<int> Count()
        {
            try
            {
                var api = new FlexV1_InfoReady { Url = _url };
                return await api.LegacyCredentialTraceHistoryCount(_apiKey, _cardNumber, _model.StartDate, _model.EndDate, _model.AccessGranted,
                    _model.AccessDenied);
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
                // A failed count yields zero, so the view is created with no rows instead of the
                // error escaping.
                return 0;
            }
        }
        
        private async Task<DNATraceHistory[]> ItemsLoading(int startIndex,
                                                         int itemCount)
        {
            try
            {
                var api = new FlexV1_InfoReady { Url = _url };
                var result = await api.LegacyCredentialTraceHistory(_apiKey, startIndex, itemCount, _cardNumber, _model.StartDate, _model.EndDate, _model.AccessGranted,
                    _model.AccessDenied);
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
                // Returning an empty array lets the page load finish without items when the
                // service call fails.
                return new DNATraceHistory[0];
            }
        }
        
        private void RadMenuItem_OnClick(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            var menuitem = sender as ICommandSource;
            // The command runs only when the sender is a command source whose command exists and
            // can execute for the event source; otherwise the click does nothing.
            if (menuitem != null && (menuitem.Command != null && (menuitem.Command.CanExecute(e.Source))))
                menuitem.Command.Execute(e.Source);
        }
    }
}
