// Stand-in for Telerik UI for WPF (plain stand-in): the theme manager and the controls the Flex server's control
// program (017) names: StyleManager.ApplicationTheme, Windows8Theme, RadButton and RadPdfViewer (a control without a
// renderer). Classes are partial so other stand-in files can add members.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    /// <summary>A Telerik theme; the stand-in draws every control in its WPF default style.</summary>
    public partial class Theme
    {
    }

    public partial class Windows8Theme : Theme
    {
    }

    public static partial class StyleManager
    {
        /// <summary>The theme of every Telerik control of the application.</summary>
        public static Theme ApplicationTheme { get; set; }
    }

    public partial class RadButton : Button
    {
    }

    /// <summary>The PDF viewer (no renderer in the stand-in: it shows nothing).</summary>
    public partial class RadPdfViewer : Control
    {
    }
}
