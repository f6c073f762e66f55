using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight {
    /// <summary>
    /// Values run from the popup furthest left to furthest right. Reordering them changes their
    /// underlying integer values.
    /// </summary>
    public enum PopupHorizontalAlignment {
        Left,
        RightCenter, // popup right edge should align with control center
        Center, // popup center should align with control center 
        LeftCenter, // popup left edge should align with control center 
        Right
    }

    public enum PopupPlacement {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum PopupVerticalAlignment {
        Top, // popup top edge should align with control edge
        BottomCenter, // popup bottom edge should align with control center
        Center, // popup center should align with control center 
        TopCenter, // popup top edge should align with control center 
        Bottom
    }
    /// <summary>
    /// Follows the usual sender-plus-args delegate shape.
    /// </summary>
    public delegate void SearchBoxEventHandler(Object sender, SearchBoxEventArgs e);
}
