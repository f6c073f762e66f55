/*
 * Reports whether a license expires; the expiry date itself is hidden from COM.
 */
using System;
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface ILicenseInfo
    {
        bool HasExpirationDate();

        [ComVisible(false)]
        DateTimeOffset GetExpirationDate();
    }
}
