using Telerik.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    /// <summary>
    /// The RadAutoCompleteBox.Populated event is raised after the data population results have returned.
    /// </summary>
    public delegate void PopulatedEventHandler(object sender, PopulatedEventArgs e);
}
