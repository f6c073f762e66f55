/*
 * Telerik window that binds a new MainWindowModel as its data context; on close it saves that
 * model and clears the tray icon model's reference to this window.
 */
using System.Windows;
using PrilaRio.dnaFusion.Flex.Companion.Models;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Flex.Companion.Windows
{
    public partial class MainWindow : RadWindow
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new MainWindowModel();
        }

        private void MainWindow_OnClosed(object sender, WindowClosedEventArgs e)
        {
            ((MainWindowModel)DataContext).Save();
            ((NotifyIconViewModel) ((App) Application.Current).NotifyIcon.DataContext).MainWindow = null;
        }
    }
}
