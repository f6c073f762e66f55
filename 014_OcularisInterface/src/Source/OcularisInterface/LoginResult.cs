namespace Ocularis
{
    using System;
    using System.Runtime.InteropServices;

    [Serializable, ComVisible(true)]
    public enum LoginResult
    {
        /// <summary>
        /// Failure is zero, so a default or uninitialized LoginResult reads as a failed login.
        /// </summary>
        Failure,
        Success,
        SuccessWithError,

        // Names used by callers built against another version of the Ocularis SDK
        Failed = Failure,
        SUCCESS = Success
    }
}
