/*
 * Keeps the HTTP Server API in httpapi.dll initialized for configuration calls for the lifetime of
 * a using block. The constructor calls HttpInitialize with HTTP_INITIALIZE_CONFIG, and Dispose
 * calls HttpTerminate with the same flag. A failed initialization is logged as a hex code and not
 * thrown, so the object is still created and Dispose still calls HttpTerminate.
 */
using System;
using System.Runtime.InteropServices;

namespace PrilaRio.SelfSignedCert {
    internal class HttpInitializeScope : IDisposable {
        /// <summary>
        /// Pack = 2 matches the native layout of two 16-bit fields passed by value.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        private struct HTTPAPI_VERSION {
            public HTTPAPI_VERSION(ushort major_version, ushort minor_version) {
                HttpApiMajorVersion = major_version;
                HttpApiMinorVersion = minor_version;
            }

            public ushort HttpApiMajorVersion;
            public ushort HttpApiMinorVersion;
        }

        [DllImport("httpapi.dll", SetLastError = true)]
        static extern int HttpInitialize(HTTPAPI_VERSION Version, uint Flags, IntPtr pReserved);

        [DllImport("httpapi.dll", SetLastError = true)]
        static extern int HttpTerminate(uint Flags, IntPtr pReserved);

        const int HTTP_INITIALIZE_CONFIG = 0x00000002;

        const int HTTP_SERVICE_CONFIG_SSL_FLAG_NONE = 0x00000000;
        const int HTTP_SERVICE_CONFIG_SSL_FLAG_USE_DS_MAPPER = 0x00000001;
        const int HTTP_SERVICE_CONFIG_SSL_FLAG_NEGOTIATE_CLIENT_CERT = 0x00000002;
        const int HTTP_SERVICE_CONFIG_SSL_FLAG_NO_RAW_FILTER = 0x00000004;

        public HttpInitializeScope() {
            var num = HttpInitialize(GetApiVersion(), HTTP_INITIALIZE_CONFIG, IntPtr.Zero);
            if (num != 0)
                SiAuto.Main.LogError("The HTTPAPI runtime could not be initialized due to a {0:x} error.", num);
        }

        #region IDisposable Members

        private bool _disposed;

        const int ERROR_SUCCESS = 0;
        const int ERROR_FILE_NOT_FOUND = 2;
        const int ERROR_ACCESS_DENIED = 5;
        const int ERROR_INVALID_PARAMETER = 87;
        const int ERROR_INSUFFICIENT_BUFFER = 122;
        const int ERROR_ALREADY_EXISTS = 183;
        const int ERROR_NO_SUCH_LOGON_SESSION = 1312;
        const int ERROR_INVALID_HANDLE = 1609;

        /// <summary>
        /// Picks the API version from the OS major version: 5 or lower gets 1.0, and anything
        /// later, such as 6, gets 2.0.
        /// </summary>
        private static HTTPAPI_VERSION GetApiVersion() {
            if (Environment.OSVersion.Version.Major <= 5)
                return new HTTPAPI_VERSION(1, 0);

            return new HTTPAPI_VERSION(2, 0);
        }

        public void Dispose() {
            Dispose(true);
        }

        /// <summary>
        /// The _disposed flag turns repeated Dispose calls into no-ops, so HttpTerminate runs at
        /// most once per instance.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (_disposed)
                return;
            if (disposing)
                GC.SuppressFinalize(this);
            HttpTerminate(HTTP_INITIALIZE_CONFIG, IntPtr.Zero);
            _disposed = true;
        }

        #endregion
    }
}
