// Stand-in for Telerik UI for WPF (plain stand-in): the event arguments of the auto-complete box's
// Populating and Populated events (named by the Flex V1 client library's FlexUIKit delegates, 012).
using System;
using System.ComponentModel;

namespace Telerik.Windows.Controls.Primitives
{
    public class PopulatingEventArgs : CancelEventArgs
    {
    }

    public class PopulatedEventArgs : EventArgs
    {
    }
}
