/*
 * Shows a badge's front and back images in a window that closes when the user clicks outside it.
 * The images come from raw bytes passed to the constructor or from PreviewBadge, which asks the
 * badging service for a rendered preview under a busy message. PreviewBadge opens the window only
 * when at least one side has image data. Loading hooks the surrounding canvas for the
 * outside-click check.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Common;
using FlexAPI;
using PrilaRio.dnaFusion.Flex.Companion;
using DNAPerson = PrilaRio.dnaFusion.Flex.V1.DNAPerson;
using DNACredential = PrilaRio.dnaFusion.Flex.V1.DNACredential;
using DNACompanyInfo = PrilaRio.dnaFusion.Flex.V1.DNACompanyInfo;
using PrilaRio.dnaFusion.Flex.V1;
using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Silverlight {
    public partial class PreviewBadgeWindow : RadWindow {
        public PreviewBadgeWindow() {
            InitializeComponent();
            Loaded += PreviewBadgeWindow_Loaded;
        }

        public PreviewBadgeWindow(byte[] front, byte[] back) : this() {
            AssignImages(new Binary(front), new Binary(back));
        }

        /// <summary>
        /// A null or empty side is skipped and leaves that image unset. The back goes to a slot by
        /// its shape: a 1000x600 image is wider than tall and fills the horizontal slot, while a
        /// square or portrait image fills the vertical one, and the unused slot is collapsed.
        /// </summary>
        private void AssignImages(Binary front, Binary back) {
            if (front != null && front.Length > 0) {
                FrontSide.Source = front.ToImage();
            }
            if (back != null && back.Length > 0) {
                var source = back.ToImage();
                if (source.PixelWidth > source.PixelHeight) {
                    BackSideVertical.Visibility = Visibility.Collapsed;
                    BackSideHorizontal.Source = source;
                }
                else {
                    BackSideVertical.Source = source;
                    BackSideHorizontal.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Errors from the service call go to the companion's error display instead of propagating,
        /// so the busy flag is cleared on both paths.
        /// </summary>
        public async void PreviewBadge(DNAPerson person, DNACredential credential, string templateName, DNACompanyInfo company) {
            var model = ServiceContainer.Resolve<MainPageModel>();
            model.BusyContent = "Creating Badge Preview";
            model.IsBusy = true;
            var serviceUrl = ServiceContainer.Resolve<Config>().ServiceUrl; 
            var key = ServiceContainer.Resolve<APIKey>();
            try {
                var proxy = new FlexBadging_AsyncProxy(model.Companion.Message, model.Companion.Channel);
                // Copies of the person, credential and company are sent rather than the caller's
                // objects.
                var badge = await proxy.PreviewBadgeAsync(key.ToString(), serviceUrl, templateName, true, person.Copy(), credential.Copy(), company.Copy());
                if (badge != null && (badge.Side1.Length > 0 || badge.Side2.Length > 0)) {
                    AssignImages(badge.Side1, badge.Side2);
                    ShowDialog();
                }
                else {
                    // A null badge or one with both sides empty gets an info toast, posted through
                    // the synchronizing invoker, and no window.
                    ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() => ServiceContainer.Resolve<Toast.Toast>().Info("Badge preview is not available.")), null);
                }
            }
            catch (Exception ex) {
                model.Companion.ShowError(ex);
            }

            model.IsBusy = false;
        }

        private void PreviewBadgeWindow_Loaded(object sender, RoutedEventArgs e) {
            var canvas = this.FirstVisualAncestorOfType<Canvas>();
            // Removing the handler before adding it keeps only one attached if Loaded fires again.
            canvas.MouseLeftButtonDown -= canvas_MouseLeftButtonDown;
            canvas.MouseLeftButtonDown += canvas_MouseLeftButtonDown;
        }

        private void canvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            var mousePosition = e.GetPosition(null);
            // Hit-tests the click point, measured from the root, against this window's elements
            // only; no hit means the click fell outside the window.
            var elements = VisualTreeHelper.FindElementsInHostCoordinates(mousePosition, this);
            if (!elements.Any()) {
                this.Close();
            }
        }
    }
}
