/*
 * Wraps a server CaseInfo record and exposes its case name.
 */
using OCAdapter.OCService;

namespace OCAdapter
{
    public class OCBookmarkCase
    {
        CaseInfo _case;

        public OCBookmarkCase(CaseInfo ci)
        {
            _case = ci;
        }

        public string Name
        {
            get
            {
                return _case.CaseName;
            }
        }

    }
}
