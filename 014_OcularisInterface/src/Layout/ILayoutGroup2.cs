using System.Runtime.InteropServices;

namespace Ocularis
{
    /// <summary>A layout group the client can edit: rename it, add and delete groups and layouts.</summary>
    [ComVisible(true)]
    public interface ILayoutGroup2 : ILayoutGroup
    {
        bool CanChangeName();

        bool SetDisplayName(string name);

        bool IsReadOnly();

        bool CanAddGroup();

        bool CanAddLayout();

        ILayoutGroup AddGroup(string strName);

        bool CanDeleteChildGroup(ILayoutGroup childGroup);

        void DeleteChildGroup(ILayoutGroup childGroup);

        Layout AddLayout(LayoutDescription desc, string strName);
    }
}
