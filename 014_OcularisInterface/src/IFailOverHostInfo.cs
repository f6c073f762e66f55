/*
 * Declares parameterless calls that check or refresh failover hosts; none of them returns a
 * result.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface IFailOverHostInfo
    {
        void UpdateFailoverRecorderInfo();
        void CheckEVSFailoverHost();
    }

    [ComVisible(true)]
    public interface IFailOverURLProvider
    {
        void CheckFailoverHost();
    }
}
