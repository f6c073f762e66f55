// Missing window of the operator client (declared nowhere in the sources; opened by the door and
// elevator view models, EventsViewModel and the InfoReady models): the InfoReady report "Who Does Not Have Access To Door",
// written after InfoReadyHardwareTraceHistory. Its XAML: Views/InfoReadyWhoDoesNotHaveAccessToDoor.xaml.
using System;
using System.Threading.Tasks;
using System.Windows.Controls;
using FlexAPI;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class InfoReadyWhoDoesNotHaveAccessToDoor : RadWindow
    {
        /// <summary>
        /// These are the site, controller and door numbers passed to every report query.
        /// </summary>
        readonly int _site;
        readonly int _controller;
        readonly int _door;
        readonly InfoReadyHasAccessToBaseModel _model;
        readonly APIKey _apiKey;
        readonly string _url;

        /// <summary>
        /// Builds the model the window binds to and loads the report once at once. Each later trace
        /// request on the model rebuilds the view from scratch with a fresh count.
        /// </summary>
        public InfoReadyWhoDoesNotHaveAccessToDoor(string address, string description, int site, int controller, int door)
        {
            this.InitializeComponent();
            this.Header = "Who Does Not Have Access To Door";
            _site = site;
            _controller = controller;
            _door = door;
            _apiKey = Common.ServiceContainer.Resolve<APIKey>();
            _url = Common.ServiceContainer.Resolve<Config>().ServiceUrl;
            _model = new InfoReadyHasAccessToBaseModel() { Header = address + ": " + description };
            this.DataContext = _model;
            _model.OnTrace += (s, e) => this.CreateView<WhoDoesNotHaveAccessToDoor>(Count, ItemsLoading);
            this.CreateView<WhoDoesNotHaveAccessToDoor>(Count, ItemsLoading);
        }

        public InfoReadyWhoDoesNotHaveAccessToDoor(DNADoor door)
            : this(door.PackedAddress, door.Description)
        {
        }

        public InfoReadyWhoDoesNotHaveAccessToDoor(DNAElevator elevator)
            : this(elevator.PackedAddress, elevator.Description)
        {
        }

        /// <summary>
        /// Splits the packed address into site, controller and door for the main constructor, and
        /// uses the address's text form in the header.
        /// </summary>
        InfoReadyWhoDoesNotHaveAccessToDoor(int packedAddress, string description)
            : this(PackedAddress.ToString(packedAddress), description, Part(packedAddress, 0), Part(packedAddress, 1), Part(packedAddress, 2))
        {
        }

        /// <summary>Site (0), controller (1) or door (2) number of a packed hardware address.</summary>
        static int Part(int packedAddress, int index)
        {
            DNAHardwareType type;
            int site, controller, door, point;
            PackedAddress.Decode(packedAddress, out type, out site, out controller, out door, out point);
            // Each call decodes the whole address again and keeps one part. Any index other than 0
            // or 1 yields the door.
            return index == 0 ? site : index == 1 ? controller : door;
        }

        /// <summary>
        /// The total row count is fetched once. The grid then requests ranges of rows as it
        /// scrolls, and each range is fetched by itemsLoading and loaded at its start index. IsBusy
        /// covers only the count query.
        /// </summary>
        protected async void CreateView<T>(Func<Task<int>> itemCount, Func<int, int, Task<T[]>> itemsLoading, int loadSize = 25)
        {
            this._model.IsBusy = true;
            var view = new VirtualQueryableCollectionView<T>();
            view.VirtualItemCount = await itemCount();
            view.LoadSize = loadSize;
            // The handler is async, so each range is filled after the event has already returned.
            view.ItemsLoading += async (s, e) => view.Load(e.StartIndex, await itemsLoading(e.StartIndex, e.ItemCount));
            this.InfoGridView.ItemsSource = view;
            this._model.Count = view.VirtualItemCount;
            this._model.IsBusy = false;
        }

        /// <summary>
        /// Asks the server how many people lack access to this door. On failure the error is logged
        /// and shown, and 0 is returned, so the grid shows no rows.
        /// </summary>
        async Task<int> Count()
        {
            try
            {
                var v = new FlexV1_InfoReady() { Url = _url };
                return await v.WhoDoesNotHaveAccessToDoorCount(_apiKey, _site, _controller, _door);
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
            }
            return 0;
        }

        /// <summary>
        /// Fetches one range of rows from startIndex. On failure the error is shown and an empty
        /// array is handed to Load.
        /// </summary>
        async Task<WhoDoesNotHaveAccessToDoor[]> ItemsLoading(int startIndex, int itemCount)
        {
            try
            {
                var v = new FlexV1_InfoReady() { Url = _url };
                return await v.WhoDoesNotHaveAccessToDoor(_apiKey, startIndex, itemCount, _site, _controller, _door);
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
            }
            return new WhoDoesNotHaveAccessToDoor[] { };
        }
    }
}
