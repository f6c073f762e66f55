// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common, server side): the errors
// the Flex services raise to their clients.
using System;

namespace PrilaRio.dnaFusion.Flex.Common
{
    public class FlexException : Exception
    {
        public FlexException(string message) : base(message)
        {
        }

        public FlexException(string message, bool fromServer) : base(message)
        {
        }
    }

    /// <summary>The API key may not call the method.</summary>
    public class FlexPermissionException : FlexException
    {
        public FlexPermissionException(string method) : base(string.Format("Permission denied: {0}", method))
        {
        }
    }
}
