/*
 * Exposes a map design's name, layout string, id and user group id.
 */
namespace Ocularis
{
    public interface IMapDesign
    {
        string GetName();
        string GetLayout();
        string GetID();
        int GetUserGroupID();
    }
}
