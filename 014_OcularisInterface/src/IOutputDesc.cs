/*
 * Lets COM callers walk outputs by count and offset, each offset giving an object that reports
 * whether it is an output.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface IOutputAlert
    {
        bool IsOutput
        {
            get;
        }
    };

    [ComVisible(true)]
    public interface IOutputDesc
    {
        int OutputCount { get; }
        IOutputAlert GetAlert(int offset);
    };
}
