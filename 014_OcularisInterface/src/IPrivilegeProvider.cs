/*
 * Looks up a privilege by key as either a string or an integer.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface IPrivilegeProvider
    {
        string GetString(string key);
        int GetValue(string key);
    }
}
