using System.Drawing;
using System.Windows.Forms;

namespace OCAdapter
{
    /// <summary>
    /// A viewport content showing video, with its frame rate, quality and aspect settings.
    /// </summary>
    public abstract class OCVideoViewContent : OCViewContent
    {
        public enum FrameRates
        {
            Automatic = 0,
            MAX = 30
        }

        public enum Qualities
        {
            Automatic = 0,
            BEST = 100
        }

        public enum AspectRatios
        {
            Standard = 0,
            Optimal = 1,
            FitToWindow = 2,
            KeepOriginal = 3
        }

        public abstract FrameRates FrameRate { get; set; }

        public abstract Qualities Quality { get; set; }

        public abstract AspectRatios Aspect { get; set; }

        public abstract bool KeepQuality { get; set; }

        /// <summary>The WinForms control that configures the content.</summary>
        public virtual Control GetConfigControl()
        {
            return null;
        }

        /// <summary>Takes the settings from the configuration control.</summary>
        protected virtual void UpdateSettings()
        {
        }

        /// <summary>Paints the header and, if any, the message of the content over its preview.</summary>
        protected void PaintInfo(Control parent, Graphics g, Rectangle r)
        {
            using (Brush brush = new SolidBrush(parent.ForeColor))
            {
                if (!string.IsNullOrEmpty(Header))
                {
                    g.DrawString(Header, parent.Font, brush, r, new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near });
                }
                if (!string.IsNullOrEmpty(Message))
                {
                    g.DrawString(Message, parent.Font, brush, r, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far });
                }
            }
        }
    }
}
