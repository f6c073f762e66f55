/*
 * Plain data holder for a classification with a name and a numeric id, as IClassification
 * requires.
 */
using Ocularis;

namespace OCAdapter
{
    public class OCClassification : IClassification
    {
        #region IClassification Members

        public string Name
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
