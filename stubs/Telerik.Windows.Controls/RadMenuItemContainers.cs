// Stand-in for Telerik UI's RadMenuItem item containers (plain stand-in), for the operator client's grids
// (007: the events grid's Activate/Deactivate sub-menus, filled from the card types and disabled reasons):
// the items of a RadMenuItem are shown in RadMenuItems, as in the real suite, so that a command given one of
// them finds its menu (RadMenuItem.Menu).
using System.Windows;

namespace Telerik.Windows.Controls
{
    public partial class RadMenuItem
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadMenuItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadMenuItem;
        }
    }
}
