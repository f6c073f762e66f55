/*
 * Declares the remotable exception types of the badging API. A FlexException here is built on the
 * SDK's ServerException, and four exceptions cover permission, range, invalid-argument and
 * null-argument failures. Those four derive from the FlexException in the Common namespace, not
 * from the one declared here. Every constructor passes the message, and optionally the FromServer
 * flag, straight to its base. The two argument exceptions also carry a parameter name and a second
 * message string.
 */
using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using System.Reflection;

  [System.Reflection.Obfuscation(Exclude=true)]
  [RemotableAttribute()]
  public class FlexException : ServerException {
    
    public FlexException(string Message) : 
        base(Message) {
    }
    
    /// <summary>
    /// The FromServer flag is forwarded unchanged to the base class.
    /// </summary>
    public FlexException(string Message, bool FromServer) : 
        base(Message, FromServer) {
    }
  }
  
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemotableAttribute()]
  public class FlexPermissionException : global::PrilaRio.dnaFusion.Flex.Common.FlexException {
    
    public FlexPermissionException(string Message) : 
        base(Message) {
    }
    
    public FlexPermissionException(string Message, bool FromServer) : 
        base(Message, FromServer) {
    }
  }
  
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemotableAttribute()]
  public class FlexOutOfRangeException : global::PrilaRio.dnaFusion.Flex.Common.FlexException {
    
    public FlexOutOfRangeException(string Message) : 
        base(Message) {
    }
    
    public FlexOutOfRangeException(string Message, bool FromServer) : 
        base(Message, FromServer) {
    }
  }
  
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemotableAttribute()]
  public class FlexInvalidArgumentException : global::PrilaRio.dnaFusion.Flex.Common.FlexException {
    
    public FlexInvalidArgumentException(string Message) : 
        base(Message) {
    }
    
    public FlexInvalidArgumentException(string Message, bool FromServer) : 
        base(Message, FromServer) {
    }
    
    /// <summary>
    /// Only Message reaches the base class; the lowercase message argument is kept separately in
    /// the message property, so the two strings can differ.
    /// </summary>
    public FlexInvalidArgumentException(string Message, string paramName, string message) : 
        base(Message) {
      this.paramName = paramName;
      this.message = message;
    }
    
    /// <summary>
    /// Unlike the FlexClient properties, these setters raise no property-change notification.
    /// </summary>
    private string __paramName;
    
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string paramName {
      get {
        return this.__paramName;
      }
      set {
        this.__paramName = value;
      }
    }
    
    private string __message;
    
    /// <summary>
    /// Marked for ANSI-string streaming, as paramName is.
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string message {
      get {
        return this.__message;
      }
      set {
        this.__message = value;
      }
    }
  }
  
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemotableAttribute()]
  public class FlexArgumentNullException : global::PrilaRio.dnaFusion.Flex.Common.FlexException {
    
    public FlexArgumentNullException(string Message) : 
        base(Message) {
    }
    
    public FlexArgumentNullException(string Message, bool FromServer) : 
        base(Message, FromServer) {
    }
    
    /// <summary>
    /// Same layout as the three-argument FlexInvalidArgumentException constructor: Message goes to
    /// the base, and paramName and message are kept in their own properties.
    /// </summary>
    public FlexArgumentNullException(string Message, string paramName, string message) : 
        base(Message) {
      this.paramName = paramName;
      this.message = message;
    }
    
    private string __paramName;
    
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string paramName {
      get {
        return this.__paramName;
      }
      set {
        this.__paramName = value;
      }
    }
    
    private string __message;
    
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string message {
      get {
        return this.__message;
      }
      set {
        this.__message = value;
      }
    }
  }
}
