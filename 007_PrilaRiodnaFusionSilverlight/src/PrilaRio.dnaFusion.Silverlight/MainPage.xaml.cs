/*
 * Hosts the top-level view and swaps between the sign-in and main views as login state changes.
 * The constructor applies a saved Office 2013 colour preset before the controls are built. Outside
 * the designer it wires Loaded and Unloaded as a pair. Loaded sets the login view model as
 * DataContext, registers the toast control in the service container and subscribes to
 * LoginStateChanged; Unloaded undoes these steps. On load it also checks isolated storage and,
 * when space is low, shows a clickable toast asking the user to raise the quota.
 */
using System;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using PrilaRio.dnaFusion.Silverlight.Views;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.TransitionEffects;
using Telerik.Windows.Controls.Transitions;
using Common;
using Toast;


namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class MainPage : UserControl
    {
        private TinyMessenger.TinyMessageSubscriptionToken loginStateToken;

        public MainPage()
        {
            IsolatedStorageSettings iss = IsolatedStorageSettings.ApplicationSettings;
            if (iss.Contains("Office2013Color"))
            {
                // The stored setting is unboxed to ColorVariation, so it must have been saved as
                // that enum type or the cast throws.
                Office2013Palette.LoadPreset((Office2013Palette.ColorVariation)iss["Office2013Color"]);
            }
            else
            {
                Office2013Palette.LoadPreset(Office2013Palette.ColorVariation.White);
            }

            InitializeComponent();

            // Skipping the wiring in the designer keeps the design surface from resolving services
            // or subscribing to messages.
            if (!System.ComponentModel.DesignerProperties.IsInDesignTool)
            {
                this.Loaded += (s, e) =>
                {
                    DataContext = ServiceContainer.Resolve<LoginViewModel>();
                    // Registering the toast lets other code resolve it while this page is loaded;
                    // Unloaded removes it again.
                    Common.ServiceContainer.Register(toast);
                    // The handler goes through the Dispatcher so the view swap runs on the UI
                    // thread, whichever thread publishes the message; true shows the main view,
                    // false the sign-in view.
                    loginStateToken = ServiceContainer.Resolve<TinyMessenger.TinyMessengerHub>().Subscribe<Messages.LoginStateChanged>(m => Dispatcher.BeginInvoke(() => { if (m.NewValue) ShowMainPage(); else ShowSigninPage(); }));
                    ShowSigninPage();
                    TestStorageSpace();
                };
                this.Unloaded += (s, e) =>
                {
                    if (DataContext != null)
                        if (DataContext is IDisposable) ((IDisposable)DataContext).Dispose();
                    DataContext = null;
                    // The token is assigned only in Loaded, so this relies on Loaded having run;
                    // disposing it stops further login callbacks.
                    loginStateToken.Dispose();
                    Common.ServiceContainer.Unregister<Toast.Toast>();
                };
            }
        }

        public void TestStorageSpace()
        {
            using (IsolatedStorageFile iso = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // The minimum free space is 1024 * 1024 * 5 = 5,242,880 bytes; below it the user
                // is prompted.
                long thresh = 1024 * 1024 * 5;
                long free = iso.AvailableFreeSpace;

                if (free < thresh)
                {
                    // Request more space
                    ToastBusyNotification b = new ToastBusyNotification(toast)
                    {
                        Title = "Increase Isolated Storage Space",
                        Content = new TextBlock { Text = "Isolated storage space is running low. Please increase the amount of space available.\r\n\r\nClick to increase.", TextWrapping = TextWrapping.Wrap },
                        NotificationState = ToastNotificationStates.Exclamation,
                        Sticky = true
                    };
                    // Clicking the sticky toast runs IncreaseIsolatedStorage, which detaches this
                    // handler, so each toast acts once.
                    b.Clicked += IncreaseIsolatedStorage;
                    b.Show();
                }
            }
        }

        private void IncreaseIsolatedStorage(object sender, EventArgs args)
        {
            ToastBusyNotification b = sender as ToastBusyNotification;
            if (b != null)
            {
                // Remove handler, single use.
                b.Clicked -= IncreaseIsolatedStorage;

                using (IsolatedStorageFile iso = IsolatedStorageFile.GetUserStoreForApplication())
                {
                    // 5 megabytes in bytes
                    long thresh = 1024 * 1024 * 5;
                    long free = iso.AvailableFreeSpace;
                    if (free < thresh)
                    {
                        // This requests the current quota plus 5 MB; for example, a 10 MB quota
                        // becomes 15 MB. The call returns false if the user declines.
                        if (iso.IncreaseQuotaTo(iso.Quota + thresh))
                        {
                            toast.Success("Thank you for increasing the storage space.", null);
                        }
                        else
                        {
                            // After a refusal the check runs again, which shows a fresh toast
                            // while space is still below the threshold.
                            TestStorageSpace();
                        }
                    }
                }
            }

        }


        public void ShowSigninPage()
        {
            // The slide direction is set before Content changes, giving the opposite direction to
            // ShowMainPage.
            SlideAndZoomTransition sl = transitionControl.Transition as SlideAndZoomTransition;
            if (sl!=null) sl.SlideDirection = FlowDirection.RightToLeft;
            transitionControl.Content = new SignInView();
            GC.Collect();
        }
        public void ShowMainPage()
        {
            SlideAndZoomTransition sl = transitionControl.Transition as SlideAndZoomTransition;
            if (sl!=null) sl.SlideDirection = FlowDirection.LeftToRight;
            transitionControl.Content = new MainPageView();
        }

    }
}
