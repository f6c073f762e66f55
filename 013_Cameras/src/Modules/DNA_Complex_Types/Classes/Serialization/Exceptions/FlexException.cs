/*
 * Declares remotable exception types for the Flex API. FlexException here derives directly from
 * the SDK's ServerException. The permission, out-of-range and invalid-argument exceptions derive
 * instead from the FlexException in PrilaRio.dnaFusion.Flex.Common, a separate class that has the
 * same name.
 */
using System;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    [Obfuscation(Exclude = true)]
    [Remotable()]
    public class FlexException: ServerException
    {
        public FlexException(string Message)
            : base(Message)
        { 
        
        }

        /// <summary>
        /// FromServer is passed unchanged to the ServerException constructor.
        /// </summary>
        public FlexException(string Message, bool FromServer)
            : base(Message, FromServer)
        { 
        
        }
    }

    [Obfuscation(Exclude = true)]
    [Remotable()]
    public class FlexPermissionException : PrilaRio.dnaFusion.Flex.Common.FlexException
    {
        public FlexPermissionException(string Message)
            : base(Message)
        {

        }

        public FlexPermissionException(string Message, bool FromServer)
            : base(Message, FromServer)
        {

        }
    }

    [Obfuscation(Exclude = true)]
    [Remotable()]
    public class FlexOutOfRangeException : PrilaRio.dnaFusion.Flex.Common.FlexException
    {
        public FlexOutOfRangeException(string Message)
            : base(Message)
        {

        }

        public FlexOutOfRangeException(string Message, bool FromServer)
            : base(Message, FromServer)
        {

        }
    }

    [Obfuscation(Exclude = true)]
    [Remotable()]
    public class FlexInvalidArgumentException : PrilaRio.dnaFusion.Flex.Common.FlexException
    {
        public FlexInvalidArgumentException(string Message)
            : base(Message)
        {
        }

        public FlexInvalidArgumentException(string Message, bool FromServer)
            : base(Message, FromServer)
        {
        }

        /// <summary>
        /// Message becomes the base exception text. paramName and message are stored separately as
        /// properties, so two parameters differ only in the case of their names.
        /// </summary>
        public FlexInvalidArgumentException(string Message, string paramName, string message)
            :base(Message)
        {
            this.paramName = paramName;
            this.message = message;
        }

        /// <summary>
        /// Both properties are streamed as ANSI strings and stay null unless the three-argument
        /// constructor or a setter assigns them.
        /// </summary>
        [StreamAs(StreamingFormat.AnsiString)]
        public virtual String paramName
        {
            get;
            set;
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual String message
        {
            get;
            set;
        }
    }
}
