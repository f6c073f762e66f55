/*
 * Wraps one fingerprint reader reached over Ethernet or a serial port. All device I/O goes through
 * the single static DeviceCommands in Constants.m_Commands, so every instance shares that
 * connection state. A caller constructs it with a template slot index and an event sink, calls
 * Connect and then Enroll, and reads Quality, Content, Minutiae, Template and the PNG images.
 * Progress and errors go to the sink as status and alert messages. Enroll turns the raw 8-bit
 * images into PNG by flipping rows, painting them into a grayscale indexed bitmap and encoding it.
 */
using Gurock.SmartInspect;
using PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Drawing.Imaging;
using Int32Rect = System.Windows.Int32Rect;
using Constants = PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin.Constants;

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt
{
    public class Bioscrypt : IDisposable
    {
        /// <summary>
        /// Set by one of the public constructors and passed to OpenConnection in Connect.
        /// </summary>
        private SecureAdmin.Communication_Options_Struct CommunicationOptions { get; set; }
        /// <summary>
        /// Device slot used both for StartEnrollment and for SetFinger.
        /// </summary>
        private uint TemplateIndex { get; set; }
        private readonly IBioscryptEventSink _eventSink;

        /// <summary>
        /// Shared defaults: an empty Template so readers never see null before an enrollment, and
        /// Finger set to 6.
        /// </summary>
        private Bioscrypt(uint templateIndex, IBioscryptEventSink eventSink)
        {
            _eventSink = eventSink;
            Template = new byte[0];
            Finger = 6;
            TemplateIndex = templateIndex;
        }

        public Bioscrypt(uint templateIndex, IBioscryptEventSink eventSink, string ipAddress)
            : this(templateIndex, eventSink)
        {
            CommunicationOptions = new SecureAdmin.Communication_Options_Struct
            {
                communicationType = Communication_Type_Enum.Ethernet,
                ipAddress = ipAddress
            };
        }

        public Bioscrypt(uint templateIndex, IBioscryptEventSink eventSink, uint comPort, uint deviceId, uint baudRate)
            : this(templateIndex, eventSink)
        {
            CommunicationOptions = new SecureAdmin.Communication_Options_Struct
            {
                communicationType = Communication_Type_Enum.Serial,
                serialPort = (int)comPort,
                deviceID = (int)deviceId,
                baudRate = (int)baudRate
            };
        }

        public void Dispose()
        {
            // Closes the device connection only if Connect succeeded.
            if (Connected)
            {
                Disconnect();
            }
        }

        public bool Connected { get; private set; }
        public bool Failed { get; private set; }
        public int Quality { get; private set; }
        public int Content { get; private set; }
        public int Minutiae { get; private set; }
        public byte[] Template { get; private set; }
        public byte Finger { get; set; }
        public byte[] FingerImage { get; set; }
        public byte[] TemplateImage { get; set; }
        public bool LowQualityOrContent { get; set; }

        /// <summary>
        /// Resets Connected, opens the connection with the stored options and reads back whether it
        /// was established. On success it switches the device's finger data format; on failure it
        /// sets Failed and reports status.
        /// </summary>
        public bool Connect()
        {
            _eventSink.OnStatus("Attempting to connect");

            Connected = false;

            Constants.m_Commands.OpenConnection(CommunicationOptions);

            Connected = Constants.m_Commands.IsConnectionEstablished;

            if (Connected)
            {
                Constants.m_Commands.ChangeFingerDataFormat();
                return true;
            }
            
            Failed = true;

            _eventSink.OnStatus("Failed to connect");

            return false;
        }

        public void Disconnect()
        {
            Constants.m_Commands.CloseConnection(false);

            _eventSink.OnStatus("Disconnected");
        }

        public void Enroll()
        {
            // Does nothing unless Connect has succeeded.
            if (!Connected) return;

            try
            {
                // Automatic finger detection is off during enrollment and is turned back on in
                // finally, even after an alert or exception.
                Constants.m_Commands.DisableAutoFingerDetect();

                _eventSink.OnStatus("Place finger on sensor");

                // The two error codes below raise an alert and leave every result property at its
                // previous value; any other result goes on to FinishEnrollment.
                int bioStarEnrollmentResults = Constants.m_Commands.StartEnrollment(TemplateIndex);

                if (bioStarEnrollmentResults == GlobalParams.BII_ERR_NO_FINGER_DETECT)
                {
                    _eventSink.OnAlert("Finger was not detected on sensor.");
                }
                else if (bioStarEnrollmentResults == GlobalParams.BII_ERR_ACK_REC_NO_REQ)
                {
                    _eventSink.OnAlert("Timed out waiting for the user.");
                }
                else
                {
                    _eventSink.OnStatus("Remove finger");

                    byte[] retFingerData = null;
                    int fingerDataSize = 0;
                    BII_Raw fingerImageData = new BII_Raw();
                    int iContent = 0;
                    var templateInfo = Constants.m_Commands.FinishEnrollment(ref retFingerData, ref fingerImageData, ref fingerDataSize, ref iContent);

                    Constants.m_Commands.SetFinger(templateInfo.template, (int)TemplateIndex, Finger);

                    // True when the device flagged the enrollment as low quality or content; the
                    // template is still kept.
                    LowQualityOrContent = templateInfo.result == GlobalParams.BYT_LOW_ENROLL_QUALITY_OR_CONTENT;
                    Quality = templateInfo.quality;
                    // Content packs two 16-bit values. For 0x002A0150, Content is the low half
                    // 0x0150 (336) and Minutiae is the high half 0x002A (42).
                    Content = unchecked(templateInfo.content & 0x0000FFFF);
                    Minutiae = unchecked((int)(((uint)templateInfo.content & 0xFFFF0000) >> 0x10));

                    Template = CopyTemplate(templateInfo);

                    // The finger image arrives as nyPix rows of nxPix bytes, so nyPix goes in as
                    // rows and nxPix as columns.
                    FingerImage = PaintImage(templateInfo.fingerImage.pImage, templateInfo.fingerImage.nyPix, templateInfo.fingerImage.nxPix, ImageFormat.Png);
                    DSImageWithInfo templateImageWithInfo = Constants.m_Commands.GetImageFromTemplate(templateInfo.template);
                    // Empty when the device returns no image data for the template.
                    TemplateImage = templateImageWithInfo.imageData == null
                        ? new byte[0]
                        : PaintImage(templateImageWithInfo.imageData, templateImageWithInfo.height, templateImageWithInfo.width, ImageFormat.Png);
                }

            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                Failed = true;
                // On any exception the template is cleared, so callers can check for an empty
                // Template.
                Template = new byte[0];
                _eventSink.OnAlert("Enrollment failed.");
            }
            finally
            {
                Constants.m_Commands.EnableAutoFingerDetect();
            }
        }

        /// <summary>
        /// Returns the first 348 bytes of the device template, or an empty array when it is missing
        /// or shorter, so Template is either exactly 348 bytes or empty.
        /// </summary>
        private byte[] CopyTemplate(BII_Enrolling_Template_Info templateInfo)
        {
            if (templateInfo.template == null || templateInfo.template.Length < 348)
            {
                return new byte[0];
            }

            var template = new byte[348];
            Array.Copy(templateInfo.template, template, 348);
            return template;
        }

        /// <summary>
        /// Reverses row order in place, treating the buffer as height rows of width bytes. cursor
        /// walks down from the top row while bottomIndex walks the matching row from the bottom.
        /// For height 4 and width 3, row 0 (bytes 0-2) swaps with row 3 (bytes 9-11), then row 1
        /// swaps with row 2; with an odd height the middle row stays put.
        /// </summary>
        private static byte[] FlipImageData(byte[] originalImage, int height, int width)
        {
            try
            {
                int cursor = 0;

                for (int topRow = 1; topRow <= height / 2; topRow++)
                {
                    int bottomIndex = (height - topRow) * width;

                    for (int col = 0; col < width; col++)
                    {
                        byte tmpPix = originalImage[cursor];
                        originalImage[cursor++] = originalImage[bottomIndex];
                        originalImage[bottomIndex++] = tmpPix;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors such as a buffer shorter than height times width are logged, and the
                // partly flipped buffer is returned.
                SiAuto.Main.LogException(ex);
            }

            return originalImage;
        }

        private Bitmap PaintRawBitmapToImageControl(byte[] imageData, int height, int width)
        {
            // Uses an 8-bit indexed format with a 256-entry grayscale palette, so each raw byte
            // value becomes the gray level of its pixel.
            var bmp = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            var cp = bmp.Palette;

            for (int i = 0; i <= 255; i++)
            {
                cp.Entries[i] = Color.FromArgb(255, i, i, i);
            }

            // The palette must be assigned back; changing entries on the returned copy alone does
            // not affect the bitmap.
            bmp.Palette = cp;

            var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            BitmapData bmpData = bmp.LockBits(rect, ImageLockMode.ReadWrite, bmp.PixelFormat);
            IntPtr ptr = bmpData.Scan0;

            // Copies the raw bytes as one block starting at the first scan line.
            Marshal.Copy(imageData, 0, ptr, imageData.Length);

            bmp.UnlockBits(bmpData);

            return bmp;
        }

        private BitmapSource PaintImage(byte[] rawImageData, int rows, int columns)
        {
            byte[] correctImageData = FlipImageData(rawImageData, rows, columns);

            Bitmap bmp = PaintRawBitmapToImageControl(correctImageData, rows, columns);

            // Converts through a GDI bitmap handle into a WPF BitmapSource.
            var bitmapSource = Imaging.CreateBitmapSourceFromHBitmap(bmp.GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());

            return bitmapSource;
        }

        /// <summary>
        /// Enroll calls this with ImageFormat.Png; it returns the encoded image bytes.
        /// </summary>
        private byte[] PaintImage(byte[] rawImageData, int rows, int columns, ImageFormat imageFormat)
        {
            byte[] correctImageData = FlipImageData(rawImageData, rows, columns);

            Bitmap bmp = PaintRawBitmapToImageControl(correctImageData, rows, columns);

            using (var stream = new MemoryStream())
            {
                bmp.Save(stream, imageFormat);
                stream.Close();

                // ToArray still returns the contents after the stream is closed.
                return stream.ToArray();
            }
        }
    }
}
