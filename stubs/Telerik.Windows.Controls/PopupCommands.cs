// Stand-in for Telerik UI for Silverlight/WPF (plain stand-in): PopupCommands.CloseAll (used by the operator
// client, 007, after a drop-down action): closes every open popup of the application's windows.
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public static class PopupCommands
    {
        private static readonly ICommand closeAll = new CloseAllCommand();

        public static ICommand CloseAll
        {
            get { return closeAll; }
        }

        private sealed class CloseAllCommand : ICommand
        {
            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object parameter)
            {
                return Application.Current != null;
            }

            public void Execute(object parameter)
            {
                foreach (Window window in Application.Current.Windows)
                    Close(window);
            }

            private static void Close(DependencyObject element)
            {
                var popup = element as Popup;
                if (popup != null)
                    popup.IsOpen = false;
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
                    Close(VisualTreeHelper.GetChild(element, i));
            }
        }
    }
}
