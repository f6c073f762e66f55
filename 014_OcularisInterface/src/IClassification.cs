/*
 * Describes a classification as a settable numeric id and name.
 */
namespace Ocularis
{
    public interface IClassification
    {
        int Id { get; set; }
        string Name { get; set; }
    }
}
