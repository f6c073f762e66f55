using System.Drawing;
using System.Windows.Forms;

namespace OCAdapter
{
    /// <summary>
    /// A content that paints its own preview in the WinForms layout editor.
    /// </summary>
    public interface IPaintContent
    {
        void PaintContent(Control parent, Graphics g, Rectangle r);
    }
}
