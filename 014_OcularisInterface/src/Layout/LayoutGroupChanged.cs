using System.Runtime.InteropServices;

namespace Ocularis
{
    /// <summary>Raised by a layout group when its name, child groups or layouts change.</summary>
    [ComVisible(true)]
    public delegate void LayoutGroupChanged(ILayoutGroup group);
}
