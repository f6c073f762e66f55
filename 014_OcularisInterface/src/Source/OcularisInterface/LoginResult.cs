namespace Ocularis
{
    using System;
    using System.Runtime.InteropServices;

    [Serializable, ComVisible(true)]
    public enum LoginResult
    {
        Failure,
        Success,
        SuccessWithError
    }
}
