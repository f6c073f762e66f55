/*
 * Dialog that previews the default camera, captures a still image, lets the user edit it in an
 * image editor and returns it through CapturedImage. OK captures asynchronously, and the
 * completion handler moves the still into the edit tab and stops the camera. Back restarts the
 * camera, Done returns the edited bitmap and Cancel returns false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows.Media.Imaging;

namespace PrilaRio.dnaFusion.Silverlight {
    public partial class TakePhotoWindow {


        private CaptureSource captureSource;
      

        public TakePhotoWindow() {
            InitializeComponent();
            if (!System.ComponentModel.DesignerProperties.IsInDesignTool) {
                captureSource = new CaptureSource();
                captureSource.CaptureImageCompleted += new EventHandler<CaptureImageCompletedEventArgs>(captureSource_CaptureImageCompleted);

                //set video device as default camera
                var videoDevice = CaptureDeviceConfiguration.GetDefaultVideoCaptureDevice();
                captureSource.VideoCaptureDevice = videoDevice;

                VideoBrush videoBrush = new VideoBrush();
                videoBrush.SetSource(captureSource);
                videoFill.Fill = videoBrush;


                // The preview starts only if camera access is granted; otherwise the brush stays
                // empty and a later Back press asks again.
                if (CaptureDeviceConfiguration.RequestDeviceAccess())
                {
                    captureSource.Start();
                }

                this.imageEditor.ImageEditorLoaded += new EventHandler(imageEditor_ImageEditorLoaded);

            }
               
        }

        void imageEditor_ImageEditorLoaded(object sender, EventArgs e) {
            // Set once the editor has loaded, then set again by the history handler each time the
            // current image changes, so every change of image gets the same setting.
            imageEditor.ImageEditor.ScaleFactor = 0;
            imageEditor.ImageEditor.History.CurrentImageChanged += new EventHandler(History_CurrentImageChanged);

        }

        void History_CurrentImageChanged(object sender, EventArgs e) {
            if (imageEditor.Image != null) {
                imageEditor.ImageEditor.ScaleFactor = 0;
            }            
        }


        /// <summary>
        /// Holds the raw capture until Done replaces it with the editor's bitmap; after Cancel it
        /// may still hold a capture, so callers should check DialogResult first.
        /// </summary>
        public System.Windows.Media.Imaging.WriteableBitmap CapturedImage { get; private set; }

        void captureSource_CaptureImageCompleted(object sender, CaptureImageCompletedEventArgs e) {
            CapturedImage = e.Result;
            this.imageEditor.Image = new RadBitmap(CapturedImage);
            this.tabControl.SelectedItem = this.imageEditTab;
            captureSource.Stop();

        }

        /// <summary>
        /// CommitTool runs before the bitmap is read so that a tool still in use is applied to the
        /// returned image; if the editor has no image, CapturedImage is left unchanged.
        /// </summary>
        private void DoneButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = true;
            if (imageEditor.Image != null) {
                imageEditor.ImageEditor.CommitTool();
                CapturedImage = imageEditor.Image.Bitmap;
            }
            this.Close();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e) {
            captureSource.CaptureImageAsync();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            captureSource.Stop();
            this.DialogResult = false;
            this.Close();
        }

        private void backButton_Click(object sender, RoutedEventArgs e) {
            this.tabControl.SelectedItem = this.takePhotoTab;
            if (CaptureDeviceConfiguration.RequestDeviceAccess()) {
                captureSource.Start();
            }

        }

    }
}
