// Stand-in for Telerik UI for WPF (plain stand-in): RadTreeViewItem, an item of RadTreeView (named by the
// Flex V1 client library's IPopulation, 012). Partial: other stand-in files add the members their callers use.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public partial class RadTreeViewItem : HeaderedItemsControl
    {
    }
}
