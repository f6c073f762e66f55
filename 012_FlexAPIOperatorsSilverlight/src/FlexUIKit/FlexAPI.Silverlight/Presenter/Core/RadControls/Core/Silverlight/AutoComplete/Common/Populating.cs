using Telerik.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    /// <summary>
    /// The RadAutoCompleteBox.Populating event is raised before the Populate operation and can be handled in order to cancel it.
    /// </summary>
    /// <param name="sender">The RadAutoCompleteBox instance raising the event.</param>
    public delegate void PopulatingEventHandler(object sender, PopulatingEventArgs e);
}
