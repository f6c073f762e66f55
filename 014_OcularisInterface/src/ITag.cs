/*
 * Describes a tag as a settable numeric id and name.
 */
namespace Ocularis
{
    public interface ITag
    {
        int Id { get; set; }
        string Name { get; set; }
    }
}
