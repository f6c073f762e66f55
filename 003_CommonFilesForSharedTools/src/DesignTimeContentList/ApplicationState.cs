/*
 * Holds process-wide login details and the selected adapter description in static fields behind
 * plain get/set properties. Customization.Load reads Protocol to choose the brand text, so
 * Protocol must be set before Load for that choice to apply.
 */
using System;

using Ocularis.NvrAdapterRepository;

namespace OcularisSharedTools
{
    public class ApplicationState
    {
        //Login Info
        private static String _loginUserName;
        private static String _loginPassword;
        private static String _loginServer;

        //Protocol Used
        private static NVRAdapterDescription _protocol;

        public static String LoginUserName
        {
            get { return _loginUserName; }
            set { _loginUserName = value; }
        }

        public static String LoginPassword
        {
            get { return _loginPassword; }
            set { _loginPassword = value; }
        }

        public static String LoginServer
        {
            get { return _loginServer; }
            set { _loginServer = value; }
        }

        public static NVRAdapterDescription Protocol
        {
            get { return _protocol; }
            set { _protocol = value; }
        }
    }
}
