/*
 * Shows one credential's trace history in a dialog, paging records from the FlexV1_InfoReady web
 * service into a virtual grid. The constructors set the credential and the header. Each OnTrace
 * event from the model builds a new view: Count first fetches the total for the model's date range
 * and granted/denied filters, then ItemsLoading fetches pages as the grid asks for them. Both
 * service calls read the model's filter values when they run, so a change takes effect at the next
 * trace. Service errors are logged and shown, then treated as zero rows or an empty page.
 */
using System;
using System.Threading.Tasks;
using Telerik.Windows;
using Telerik.Windows.Controls.GridView;
using Common;
using FlexAPI;
using FlexAPI.Operators;
using Toast.Silverlight;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class InfoReadyCredentialTraceHistory : Telerik.Windows.Controls.RadWindow
    {
        #region Private Data

        private readonly int _credentialId;
        private readonly InfoReadyTraceHistoryBaseModel _model;
        private readonly APIKey _apiKey;
        private readonly string _url;

        #endregion

        #region Constructor(s)

        public InfoReadyCredentialTraceHistory()
        {
            InitializeComponent();
            Header = "Trace History Dialog";

            _apiKey = ServiceContainer.Resolve<APIKey>();
            _url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;
            // Filters start at the bounds DateTimeExtension gives for the current time, with both
            // granted and denied events included.
            _model = new InfoReadyTraceHistoryBaseModel
            {
                StartDate = DateTimeExtension.AbsoluteStart(DateTime.Now),
                EndDate = DateTimeExtension.AbsoluteEnd(DateTime.Now),
                AccessGranted = true,
                AccessDenied = true,
            };

            _model.OnTrace += (s, e) => CreateView<PrilaRio.dnaFusion.Flex.V1.DNATraceHistory>(Count, ItemsLoading);
            InfoGridView.RowLoaded += (s, e) =>
            {
                // Header rows and new-item rows carry no trace record, so they get no tooltip.
                if (e.Row is GridViewHeaderRow || e.Row is GridViewNewRow) return;

                if (e.DataElement == null) return;

                var item = e.DataElement as PrilaRio.dnaFusion.Flex.V1.DNATraceHistory;

                // A row whose record has a nonzero UserId gets a personnel tooltip bound to that
                // record; any other row has its tooltip cleared.
                if (item != null && item.UserId != 0)
                {
                    System.Windows.Controls.ToolTipService.SetToolTip(e.Row, new PersonnelEventTooltip
                    {
                        DataContext = item,
                    });
                }
                else
                {
                    System.Windows.Controls.ToolTipService.SetToolTip(e.Row, null);
                }
            };
        }

        public InfoReadyCredentialTraceHistory(PrilaRio.dnaFusion.Flex.V1.DNACredential credential)
            : this()
        {
            // The parameterless constructor has already built the model, so binding it here gives
            // the dialog its filters and header.
            DataContext = _model;
            _model.Header = credential.LegacyCardNumber;
            _credentialId = credential.UniqueKey;
        }

        public InfoReadyCredentialTraceHistory(int credentialId, string cardNumber)
            : this()
        {
            DataContext = _model;
            _model.Header = cardNumber;
            _credentialId = credentialId;
        }
        #endregion

        /// <summary>
        /// Each call builds a fresh view. The total count is awaited first, then every page request
        /// from the grid awaits itemsLoading with the requested start index and size and loads the
        /// result at that index; with the default loadSize the grid asks in blocks of 25.
        /// </summary>
        protected async void CreateView<T>(Func<Task<int>> itemCount, Func<int, int, Task<T[]>> itemsLoading, int loadSize = 25)
        {
            // IsBusy is true only while the count is fetched; the page loads that follow run
            // without it.
            _model.IsBusy = true;
            var view = new Telerik.Windows.Data.VirtualQueryableCollectionView<T>();
            view.VirtualItemCount = await itemCount();
            view.LoadSize = loadSize;
            view.ItemsLoading += async (s, e) => view.Load(e.StartIndex, await itemsLoading(e.StartIndex, e.ItemCount));
            this.InfoGridView.ItemsSource = view;
            _model.Count = view.VirtualItemCount;
            _model.IsBusy = false;
        }

        private async Task<int> Count()
        {
            try
            {
                var proxy = new PrilaRio.dnaFusion.Flex.V1.FlexV1_InfoReady
                {
                    Url = _url,
                };

                return await proxy.CredentialTraceHistoryCount(_apiKey, _credentialId, _model.StartDate, _model.EndDate, _model.AccessGranted, _model.AccessDenied);
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
                // A zero count gives an empty view, so a failed query shows no rows.
                return 0;
            }
        }

        private async Task<PrilaRio.dnaFusion.Flex.V1.DNATraceHistory[]> ItemsLoading(int startIndex, int itemCount)
        {
            try
            {
                var proxy = new PrilaRio.dnaFusion.Flex.V1.FlexV1_InfoReady
                {
                    Url = _url,
                };

                return await proxy.CredentialTraceHistory(_apiKey, startIndex, itemCount, _credentialId, _model.StartDate, _model.EndDate, _model.AccessGranted, _model.AccessDenied);
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
                // Returning an empty page instead of throwing keeps the failure inside this call.
                return new PrilaRio.dnaFusion.Flex.V1.DNATraceHistory[0];
            }
        }

        // a helper function which directs to a command if one was specified
        private void RadMenuItem_OnClick(object sender, RadRoutedEventArgs e)
        {
            Telerik.Windows.Controls.ICommandSource commandSource = sender as Telerik.Windows.Controls.ICommandSource;
            if (commandSource != null)
            {
                // The event source is passed as the command parameter, and a command that refuses
                // it is skipped.
                if (commandSource.Command != null && commandSource.Command.CanExecute(e.Source))
                {
                    commandSource.Command.Execute(e.Source);
                }
            }
        }
    }
}
