/*
 * Edit states of an item. None is 0, the default, followed by Added, Deleted and Modified.
 */
namespace PrilaRio.dnaFusion.Flex.V1
{
    public enum EditState
    {
       None,
       Added,
       Deleted,
       Modified,
    }
}
