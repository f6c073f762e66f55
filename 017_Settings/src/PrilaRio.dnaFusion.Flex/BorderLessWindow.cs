#region Using

using System.Windows;
using System.Windows.Input;

#endregion // Using

namespace PrilaRio.dnaFusion.Flex 
{
    /// <summary>
    /// A window without the system border and title bar; dragged by any free part of it.
    /// </summary>
    public class BorderLessWindow : Window 
    {
        #region Constructors

        /// <summary>
        /// Initializes a new BorderLessWindow object.
        /// </summary>
        public BorderLessWindow() 
        {
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.CanResizeWithGrip;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        #endregion // Constructors

        #region Method handlers

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) 
        {
            base.OnMouseLeftButtonDown(e);
            if (!e.Handled)
            {
                DragMove();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e) 
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        #endregion // Method handlers
    }
}
