using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Ocularis
{
    /// <summary>A node of the layout (view) tree that an adapter gives the client.</summary>
    [ComVisible(true)]
    public interface ILayoutGroup
    {
        string Label { get; set; }

        string GetID();

        string GetDisplayName();

        [ComVisible(false)]
        IEnumerable<ILayoutGroup> ChildGroups();

        [ComVisible(false)]
        IEnumerable<Layout> Layouts();

        event LayoutGroupChanged OnLayoutChanged;
    }
}
