/*
 * Lets the user edit a supplied bitmap in an image editor and hands back the result as a
 * WriteableBitmap when Done is clicked. Each time the editor's history changes the current image,
 * the zero scale factor set on load is applied again.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Media.Imaging;

namespace PrilaRio.dnaFusion.Silverlight {
    public partial class UploadPhotoWindow : RadWindow {
        public UploadPhotoWindow() {
            InitializeComponent();
        }

        public UploadPhotoWindow(RadBitmap image) : this() {
            // Outside the design tool the image is loaded, and the scale is set once the editor
            // reports that it has loaded.
            if (!DesignerProperties.IsInDesignTool) {
                imageEditor.Image = image;
                imageEditor.ImageEditorLoaded += imageEditor_ImageEditorLoaded;
            }
        }

        private void imageEditor_ImageEditorLoaded(object sender, System.EventArgs e) {
            //http://www.telerik.com/support/kb/silverlight/-imageeditor/resize-image-to-fit-within-the-imageeditor.aspx
            imageEditor.ImageEditor.ScaleFactor = 0.0;
            
            imageEditor.ImageEditor.History.CurrentImageChanged += History_CurrentImageChanged;
        }

        void History_CurrentImageChanged(object sender, System.EventArgs e) {
            if (imageEditor.Image != null) {
                imageEditor.ImageEditor.ScaleFactor = 0.0;
            }
        }

        public WriteableBitmap CapturedImage { get; private set; }

        private void DoneButton_Click(object sender, RoutedEventArgs e) {
            DialogResult = true;
            if (imageEditor.Image != null) {
                // Committing the active tool first makes its pending change part of the bitmap
                // read next; with no image, CapturedImage stays null while the result is still
                // true.
                imageEditor.ImageEditor.CommitTool();
                CapturedImage = imageEditor.Image.Bitmap;
            }
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            DialogResult = false;
            Close();
        }
    }
}
