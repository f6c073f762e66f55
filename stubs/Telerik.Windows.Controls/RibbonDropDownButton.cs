// Stand-in for Telerik UI's RadRibbonDropDownButton drop-down (plain stand-in), for the operator client's
// main page (007, its Direct Commands button): a click opens the DropDownContent in a popup under the button;
// the popup is the button's logical child, so the content sees the button's data context.
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls
{
    public partial class RadRibbonDropDownButton
    {
        private readonly Popup dropDown = new Popup { Placement = PlacementMode.Bottom, StaysOpen = false };

        public RadRibbonDropDownButton()
        {
            dropDown.PlacementTarget = this;
            AddLogicalChild(dropDown);
        }

        protected override void OnClick()
        {
            base.OnClick();
            dropDown.Child = DropDownContent as System.Windows.UIElement;
            dropDown.IsOpen = dropDown.Child != null;
        }
    }
}
