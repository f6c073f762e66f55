// Stand-in for Silverlight's System.Windows.Controls.OpenFileDialog (used by the operator client, 007): the
// WPF open-file dialog, with Silverlight's File property.
using System.IO;

namespace System.Windows.Controls
{
    public sealed class OpenFileDialog
    {
        private readonly Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();

        public string Filter
        {
            get { return dialog.Filter; }
            set { dialog.Filter = value; }
        }

        public bool Multiselect
        {
            get { return dialog.Multiselect; }
            set { dialog.Multiselect = value; }
        }

        public FileInfo File
        {
            get { return string.IsNullOrEmpty(dialog.FileName) ? null : new FileInfo(dialog.FileName); }
        }

        public bool? ShowDialog()
        {
            return dialog.ShowDialog();
        }
    }
}
