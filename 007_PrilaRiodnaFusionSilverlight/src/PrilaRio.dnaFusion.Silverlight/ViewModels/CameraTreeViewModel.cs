/*
 * Fills a bindable list of servers from the shared CachedData and opens a floating video pane when
 * a camera node is double-clicked. The constructor loads cameras outside design tools. LoadCameras
 * empties Servers and refills it from CachedData.DVRServer through the resolved
 * ISynchronizeInvoke, setting IsBusy for the duration. TreeDoubleClickCommand passes DNACamera
 * parameters to ShowVideoStream. ShowVideoStream either reuses the open pane for the same camera
 * Index or builds a new floating one in the RadDocking resolved from ServiceContainer.
 */
namespace PrilaRio.dnaFusion.Silverlight
{
    using System;
    using System.Linq;
    using System.Windows.Controls;
    using System.ComponentModel;

    using Common;

    using Telerik.Windows.Data;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.Docking;

    using FlexAPI.ViewModels;

    using PrilaRio.dnaFusion.Flex.V1;
    using PrilaRio.dnaFusion.Flex.V1.Cameras;

    using ViewModelBase = FlexAPI.ViewModels.ViewModelBase;
    using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;

    public class CameraTreeViewModel : ViewModelBase
    {
        private RadObservableCollection<DNADVRServer> _Servers;
        private DelegateCommand _TreeDoubleClickCommand;
        private ComplexType _SelectedItem;

        /// <summary>
        /// Loading is skipped in design tools, so the designer never reaches the ServiceContainer
        /// lookups in LoadCameras.
        /// </summary>
        public CameraTreeViewModel()
        {
            if (!DesignerProperties.IsInDesignTool)
            {
                this.LoadCameras();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Servers are emptied through ClearAndDispose only on explicit disposal; base disposal
            // runs in both cases.
            if (disposing)
            {
                this.Servers.ClearAndDispose(null, true);
            }
            base.Dispose(disposing);
        }

        public RadObservableCollection<DNADVRServer> Servers
        {
            // Created on first read, so Dispose and LoadCameras can use Servers without a null
            // check.
            get { return this._Servers ?? (this._Servers = new RadObservableCollection<DNADVRServer>()); }
        }

        public ComplexType SelectedItem
        {
            get { return this._SelectedItem; }
            set
            {
                this._SelectedItem = value;
                this.RaisePropertyChanged("SelectedItem");
            }
        }

        public void LoadCameras()
        {
            // IsBusy is set before the invoker is called and cleared as the last step of the
            // queued action, so it stays set until the list has been refilled.
            this.IsBusy = true;
            ISynchronizeInvoke sync = ServiceContainer.Resolve<ISynchronizeInvoke>();
            sync.Invoke(new Action(() =>
            {
                // Clearing first makes repeated calls replace the list rather than append to it; a
                // null DVRServer leaves the list empty.
                Servers.Clear();
                CachedData data = ServiceContainer.Resolve<CachedData>();
                if (data.DVRServer != null)
                {
                    data.DVRServer.ForEach(p => { Servers.Add(p); });
                }

                this.IsBusy = false;
            }), null);
        }

        public DelegateCommand TreeDoubleClickCommand
        {
            get
            {
                // Built once and cached; parameters that are not DNACamera, such as server nodes,
                // are ignored.
                return this._TreeDoubleClickCommand ?? (this._TreeDoubleClickCommand = new DelegateCommand(p =>
                {
                    if (p is DNACamera)
                    {
                        this.ShowVideoStream(p as DNACamera);
                    }
                }));
            }
        }

        private void ShowVideoStream(DNACamera camera)
        {
            RadDocking radDocking = ServiceContainer.Resolve<RadDocking>();

            // Panes are matched by camera Index, so each camera gets at most one pane:
            // double-clicking camera 3 twice creates a pane the first time and only activates it
            // the second time.
            ViewCameraPane existingPane = radDocking.Panes.OfType<ViewCameraPane>().FirstOrDefault(p => p.Camera.Index == camera.Index);
            if (existingPane == null)
            {
                // The pane needs a split container and a pane group around it; the container
                // floats at 250,50 with a 640 by 480 size.
                RadSplitContainer splitContainer = new RadSplitContainer() { InitialPosition = DockState.FloatingDocked };
                RadDocking.SetFloatingLocation(splitContainer, new System.Windows.Point(250, 50));
                RadDocking.SetFloatingSize(splitContainer, new System.Windows.Size(640, 480));                
                radDocking.Items.Add(splitContainer);

                RadPaneGroup group = new RadPaneGroup()
                {
                    IsContentPreserved = true,
                };
                splitContainer.Items.Add(group);

                ViewCameraPane paneC = new ViewCameraPane(camera)
                {
                    Header = camera.Description,                    
                };
                // The camera pane is excluded from layout save, so it is not written into saved
                // docking layouts.
                RadDocking.SetExcludedFromLayoutSave(paneC, true);
                group.Items.Add(paneC);
                paneC.MakeFloatingDockable();
            }
            else
            {
                existingPane.Activate();
            }
        }
    }
}
