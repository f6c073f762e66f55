/*
 * Plain data holder for a case with a name, a comment and a numeric id, as ICase requires.
 */
using Ocularis;

namespace OCAdapter
{
    public class OCCase : ICase
    {

        #region ICase Members

        public string Name
        {
            get;
            set;
        }

        public string Comment
        {
            get;
            set;
        }

        public int Id
        {
            get;
            set;
        }

        #endregion
    }
}
