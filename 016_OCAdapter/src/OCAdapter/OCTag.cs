/*
 * Plain ITag data holder: a tag name and an integer ID, both settable.
 */
using Ocularis;

namespace OCAdapter
{
    public class OCTag : ITag
    {
        public string Name {get;set;}

        public int Id {get;set;}
    }
}
