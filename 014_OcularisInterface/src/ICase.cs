/*
 * Describes a case as a settable numeric id, name and comment.
 */
namespace Ocularis
{
    public interface ICase
    {
        int Id { get; set; }
        string Name { get; set; }
        string Comment { get; set; }
    }
}
