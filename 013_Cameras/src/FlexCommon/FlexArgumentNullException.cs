using System;


namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    /// <summary>
    /// Represents a failure caused by one or more passed null parameter.
    /// </summary>
    [RemObjects.SDK.Remotable()]
    [global::System.Reflection.Obfuscation(Exclude = true)]
    public  class FlexArgumentNullException
        : PrilaRio.dnaFusion.Flex.Common.FlexException
    {
        /// <summary>
        /// Backing fields for paramName and message. Both properties are marked to stream as
        /// AnsiString, like the other strings in this file.
        /// </summary>
        private string __paramName;
        private string __message;

		/// <summary>
        /// Creates a new Exception object with the given message
		/// </summary>
		/// <param name="Message">The message of the exception</param>
        public FlexArgumentNullException(string Message) :
            base(Message)
        {
        }

        /// <summary>
        /// Creates a new Exception object with the given message
        /// </summary>
        /// <param name="Message">The message of the exception</param>
        public FlexArgumentNullException(string Message, System.Boolean FromServer) :
            base(Message, FromServer)
        {
        }

        /// <summary>
        /// Creates a new Exception object with the given message
        /// </summary>
        /// <param name="Message">The message of the exception</param>
        public FlexArgumentNullException(string Message, string paramName, string message) :
            base(Message)
        {
            // Only the first argument reaches the base exception as its Message. paramName and
            // message are stored separately and can hold different text from it.
            this.paramName = paramName;
            this.message = message;
        }

        /// <summary>
        /// Gets or set the paramName
        /// </summary>
        [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
        public virtual string paramName
        {
            get { return this.__paramName; }
            set { this.__paramName = value; }
        }

        /// <summary>
        /// Gets or set the message
        /// </summary>
        [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
        public virtual string message
        {
            get { return this.__message; }
            set { this.__message = value; }
        }

    }

    /// <summary>
    /// Proxy class for AFlexService  
    /// </summary>
    public class AFlexService_Proxy : RemObjects.SDK.Proxy, IAFlexService
    {
        /// <summary>
        /// Initializes a new instance of the AFlexService_Proxy class
        /// </summary>
        public AFlexService_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) :
            base(message, clientChannel)
        { }

        /// <summary>
        /// Initializes a new instance of the AFlexService_Proxy class
        /// </summary>
        /// <param name="message">Message to initialize the Proxy with</param>
        /// <param name="clientChannel">ClientChanel to initialize the Proxy with</param>
        /// <param name="interfaceName">Name of the interface to be used in forming requests (i.e. interface part of ServiceName!InterfaceName)</param>
        public AFlexService_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) :
            base(message, clientChannel, interfaceName)
        { }

        public AFlexService_Proxy(RemObjects.SDK.IRemoteService remoteService) :
            base(remoteService)
        { }

        public AFlexService_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) :
            base(remoteService, interfaceName)
        { }

        public AFlexService_Proxy(System.Uri uri) :
            base(uri)
        { }

        public AFlexService_Proxy(string url) :
            base(url)
        { }

        /// <summary>
        /// Member names that begin with an underscore are not CLS-compliant, which is why this
        /// attribute sits on every __GetInterfaceName override.
        /// </summary>
        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            // Default interface name for requests. Per their documentation, the constructors that
            // take interfaceName pass their own name to the base instead.
            return "AFlexService";
        }
    }

    /// <summary>
    /// Class that can create AFlexService
    /// </summary>
    public class CoAFlexService
    {
        public static IAFlexService Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel)
        {
            // The cast cannot fail because the proxy implements IAFlexService. Callers see only
            // the interface.
            return (IAFlexService)new AFlexService_Proxy(message, clientChannel);
        }
        public static IAFlexService Create(RemObjects.SDK.IRemoteService remoteService)
        {
            return (IAFlexService)new AFlexService_Proxy(remoteService);
        }
        public static IAFlexService Create(System.Uri uri)
        {
            return (IAFlexService)new AFlexService_Proxy(uri);
        }
        public static IAFlexService Create(string url)
        {
            return (IAFlexService)new AFlexService_Proxy(url);
        }
        #region constructor

        /// <summary>
        /// An instance holds no state, since every Create overload is static.
        /// </summary>
        public CoAFlexService()
        {
        }
        #endregion
    }
    /// <summary>
    /// Proxy class for FlexPermissions
    /// </summary>
    public class FlexPermissions_Proxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_Proxy, IFlexPermissions
    {
        /// <summary>
        /// Initializes a new instance of the FlexPermissions_Proxy class
        /// </summary>
        public FlexPermissions_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) :
            base(message, clientChannel)
        { }

        /// <summary>
        /// Initializes a new instance of the FlexPermissions_Proxy class
        /// </summary>
        /// <param name="message">Message to initialize the Proxy with</param>
        /// <param name="clientChannel">ClientChanel to initialize the Proxy with</param>
        /// <param name="interfaceName">Name of the interface to be used in forming requests (i.e. interface part of ServiceName!InterfaceName)</param>
        public FlexPermissions_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) :
            base(message, clientChannel, interfaceName)
        { }

        /// <summary>
        /// Every constructor only forwards to its base, the AFlexService_Proxy in the Flex.Common
        /// namespace. That is a separate type from the AFlexService_Proxy declared in this
        /// namespace.
        /// </summary>
        public FlexPermissions_Proxy(RemObjects.SDK.IRemoteService remoteService) :
            base(remoteService)
        { }

        public FlexPermissions_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) :
            base(remoteService, interfaceName)
        { }

        public FlexPermissions_Proxy(System.Uri uri) :
            base(uri)
        { }

        public FlexPermissions_Proxy(string url) :
            base(url)
        { }

        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            return "FlexPermissions";
        }

        /// <summary>
        /// Method CanInvoke with 1 Paramenter(s)
        /// </summary>
        public virtual string[] CanInvoke(string apiKey)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            // "Flex" and "CanInvoke" are the names the request is addressed by. Renaming the C#
            // method leaves the request unchanged. Changing either string needs the same change in
            // BeginCanInvoke.
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("CanInvoke"));
            // The parameter name "apiKey" and the order of writes make up the request the server
            // reads. BeginCanInvoke repeats the same sequence, and the two must stay identical.
            __loc1.WriteAnsiString("apiKey", apiKey);
            // Closes the request after the last parameter. It must come after every write and
            // before Dispatch.
            __loc1.FinalizeMessage();
            // This call is synchronous. It returns only when the reply is in __loc1, which is why
            // Result can be read from the same message object on the next line.
            __ClientChannel.Dispatch(__loc1);
            // Read with the AnsiString format, the same format the string parameters are written
            // with. The type and format passed here must agree with what the server returns.
            System.String[] __loc2 = (System.String[])__loc1.Read("Result",typeof(System.String[]),RemObjects.SDK.StreamingFormat.AnsiString);
            // Clear comes after Read. Reversing them would discard the reply before it is decoded.
            __loc1.Clear();
            return __loc2;
        }

        /// <summary>
        /// Method CanNotInvoke with 1 Paramenter(s)
        /// </summary>
        public virtual string[] CanNotInvoke(string apiKey)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            // Same shape as CanInvoke except for the method name. A server that does not know
            // "CanNotInvoke" fails this call only.
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("CanNotInvoke"));
            __loc1.WriteAnsiString("apiKey", apiKey);
            __loc1.FinalizeMessage();
            __ClientChannel.Dispatch(__loc1);
            System.String[] __loc2 = (System.String[])__loc1.Read("Result",typeof(System.String[]),RemObjects.SDK.StreamingFormat.AnsiString);
            __loc1.Clear();
            return __loc2;
        }
    }

    /// <summary>
    /// Class that can create FlexPermissions
    /// </summary>
    public class CoFlexPermissions
    {
        public static IFlexPermissions Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel)
        {
            return (IFlexPermissions)new FlexPermissions_Proxy(message, clientChannel);
        }
        public static IFlexPermissions Create(RemObjects.SDK.IRemoteService remoteService)
        {
            return (IFlexPermissions)new FlexPermissions_Proxy(remoteService);
        }
        public static IFlexPermissions Create(System.Uri uri)
        {
            return (IFlexPermissions)new FlexPermissions_Proxy(uri);
        }
        public static IFlexPermissions Create(string url)
        {
            return (IFlexPermissions)new FlexPermissions_Proxy(url);
        }
        #region constructor

        public CoFlexPermissions()
        {
        }
        #endregion
    }
    /// <summary>
    /// Proxy class for FlexInfo
    /// </summary>
    public class FlexInfo_Proxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_Proxy, IFlexInfo
    {
        /// <summary>
        /// Initializes a new instance of the FlexInfo_Proxy class
        /// </summary>
        public FlexInfo_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) :
            base(message, clientChannel)
        { }

        /// <summary>
        /// Initializes a new instance of the FlexInfo_Proxy class
        /// </summary>
        /// <param name="message">Message to initialize the Proxy with</param>
        /// <param name="clientChannel">ClientChanel to initialize the Proxy with</param>
        /// <param name="interfaceName">Name of the interface to be used in forming requests (i.e. interface part of ServiceName!InterfaceName)</param>
        public FlexInfo_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) :
            base(message, clientChannel, interfaceName)
        { }

        public FlexInfo_Proxy(RemObjects.SDK.IRemoteService remoteService) :
            base(remoteService)
        { }

        public FlexInfo_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) :
            base(remoteService, interfaceName)
        { }

        public FlexInfo_Proxy(System.Uri uri) :
            base(uri)
        { }

        public FlexInfo_Proxy(string url) :
            base(url)
        { }

        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            // FlexInfo_AsyncProxy returns the same name. Change both together.
            return "FlexInfo";
        }

        /// <summary>
        /// Method Clients with 0 Paramenter(s)
        /// </summary>
        public virtual FlexClient[] Clients()
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("Clients"));
            // Clients takes no parameters, so the request is finalized straight after
            // initialization.
            __loc1.FinalizeMessage();
            __ClientChannel.Dispatch(__loc1);
            // FlexClient[] is read with the Default format rather than AnsiString, as the camera
            // and server arrays are.
            FlexClient[] __loc2 = (FlexClient[])__loc1.Read("Result",typeof(FlexClient[]),RemObjects.SDK.StreamingFormat.Default);
            __loc1.Clear();
            return __loc2;
        }

        /// <summary>
        /// Method Version with 0 Paramenter(s)
        /// </summary>
        public virtual string Version()
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("Version"));
            __loc1.FinalizeMessage();
            __ClientChannel.Dispatch(__loc1);
            // A single string result uses ReadAnsiString rather than the typed Read used for
            // arrays.
            System.String __loc2 = __loc1.ReadAnsiString("Result");
            __loc1.Clear();
            return __loc2;
        }
    }

    /// <summary>
    /// Class that can create FlexInfo
    /// </summary>
    public class CoFlexInfo
    {
        public static IFlexInfo Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel)
        {
            return (IFlexInfo)new FlexInfo_Proxy(message, clientChannel);
        }
        public static IFlexInfo Create(RemObjects.SDK.IRemoteService remoteService)
        {
            return (IFlexInfo)new FlexInfo_Proxy(remoteService);
        }
        public static IFlexInfo Create(System.Uri uri)
        {
            return (IFlexInfo)new FlexInfo_Proxy(uri);
        }
        public static IFlexInfo Create(string url)
        {
            return (IFlexInfo)new FlexInfo_Proxy(url);
        }
        #region constructor

        public CoFlexInfo()
        {
        }
        #endregion
    }
    /// <summary>
    /// Proxy class for FlexInterop
    /// </summary>
    public class FlexInterop_Proxy : RemObjects.SDK.Proxy, IFlexInterop
    {
        /// <summary>
        /// Initializes a new instance of the FlexInterop_Proxy class
        /// </summary>
        public FlexInterop_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) :
            base(message, clientChannel)
        { }

        /// <summary>
        /// Initializes a new instance of the FlexInterop_Proxy class
        /// </summary>
        /// <param name="message">Message to initialize the Proxy with</param>
        /// <param name="clientChannel">ClientChanel to initialize the Proxy with</param>
        /// <param name="interfaceName">Name of the interface to be used in forming requests (i.e. interface part of ServiceName!InterfaceName)</param>
        public FlexInterop_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) :
            base(message, clientChannel, interfaceName)
        { }

        public FlexInterop_Proxy(RemObjects.SDK.IRemoteService remoteService) :
            base(remoteService)
        { }

        public FlexInterop_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) :
            base(remoteService, interfaceName)
        { }

        public FlexInterop_Proxy(System.Uri uri) :
            base(uri)
        { }

        public FlexInterop_Proxy(string url) :
            base(url)
        { }

        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            // This proxy derives straight from RemObjects.SDK.Proxy, not from an
            // AFlexService_Proxy like the permission, info and camera proxies.
            return "FlexInterop";
        }

        /// <summary>
        /// Method BroadcastEvent with 2 Paramenter(s)
        /// </summary>
        public virtual void BroadcastEvent(string apiKey, string data)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("BroadcastEvent"));
            __loc1.WriteAnsiString("apiKey", apiKey);
            // data is written after apiKey, both as AnsiString. BeginBroadcastEvent keeps the same
            // order.
            __loc1.WriteAnsiString("data", data);
            __loc1.FinalizeMessage();
            __ClientChannel.Dispatch(__loc1);
            // A void call reads no Result, but Clear still runs once Dispatch returns.
            __loc1.Clear();
        }
    }

    /// <summary>
    /// Class that can create FlexInterop
    /// </summary>
    public class CoFlexInterop
    {
        public static IFlexInterop Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel)
        {
            return (IFlexInterop)new FlexInterop_Proxy(message, clientChannel);
        }
        public static IFlexInterop Create(RemObjects.SDK.IRemoteService remoteService)
        {
            return (IFlexInterop)new FlexInterop_Proxy(remoteService);
        }
        public static IFlexInterop Create(System.Uri uri)
        {
            return (IFlexInterop)new FlexInterop_Proxy(uri);
        }
        public static IFlexInterop Create(string url)
        {
            return (IFlexInterop)new FlexInterop_Proxy(url);
        }
        #region constructor

        public CoFlexInterop()
        {
        }
        #endregion
    }
    /// <summary>
    /// Proxy class for FlexV1_Camera
    /// </summary>
    public class FlexV1_Camera_Proxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_Proxy, IFlexV1_Camera
    {
        /// <summary>
        /// Initializes a new instance of the FlexV1_Camera_Proxy class
        /// </summary>
        public FlexV1_Camera_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) :
            base(message, clientChannel)
        { }

        /// <summary>
        /// Initializes a new instance of the FlexV1_Camera_Proxy class
        /// </summary>
        /// <param name="message">Message to initialize the Proxy with</param>
        /// <param name="clientChannel">ClientChanel to initialize the Proxy with</param>
        /// <param name="interfaceName">Name of the interface to be used in forming requests (i.e. interface part of ServiceName!InterfaceName)</param>
        public FlexV1_Camera_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) :
            base(message, clientChannel, interfaceName)
        { }

        public FlexV1_Camera_Proxy(RemObjects.SDK.IRemoteService remoteService) :
            base(remoteService)
        { }

        public FlexV1_Camera_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) :
            base(remoteService, interfaceName)
        { }

        public FlexV1_Camera_Proxy(System.Uri uri) :
            base(uri)
        { }

        public FlexV1_Camera_Proxy(string url) :
            base(url)
        { }

        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            // FlexV1_Camera_AsyncProxy returns the same name. Change both together.
            return "FlexV1_Camera";
        }

        /// <summary>
        /// Method FindCameras with 1 Paramenter(s)
        /// </summary>
        public virtual DNACamera[] FindCameras(string apiKey)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("FindCameras"));
            __loc1.WriteAnsiString("apiKey", apiKey);
            __loc1.FinalizeMessage();
            __ClientChannel.Dispatch(__loc1);
            // The array comes back with the Default format. It is copied to a local before Clear
            // runs.
            PrilaRio.dnaFusion.Flex.V1.Cameras.DNACamera[] __loc2 = (PrilaRio.dnaFusion.Flex.V1.Cameras.DNACamera[])__loc1.Read("Result",typeof(PrilaRio.dnaFusion.Flex.V1.Cameras.DNACamera[]),RemObjects.SDK.StreamingFormat.Default);
            __loc1.Clear();
            return __loc2;
        }

        /// <summary>
        /// Method FindServers with 1 Paramenter(s)
        /// </summary>
        public virtual DNADVRServer[] FindServers(string apiKey)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("FindServers"));
            __loc1.WriteAnsiString("apiKey", apiKey);
            __loc1.FinalizeMessage();
            __ClientChannel.Dispatch(__loc1);
            PrilaRio.dnaFusion.Flex.V1.Cameras.DNADVRServer[] __loc2 = (PrilaRio.dnaFusion.Flex.V1.Cameras.DNADVRServer[])__loc1.Read("Result",typeof(PrilaRio.dnaFusion.Flex.V1.Cameras.DNADVRServer[]),RemObjects.SDK.StreamingFormat.Default);
            __loc1.Clear();
            return __loc2;
        }

        /// <summary>
        /// Method MoveCamera with 3 Paramenter(s)
        /// </summary>
        public virtual void MoveCamera(string apiKey, int camera, PTZMovement movement)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            // The method name "MoveCamera" must match BeginMoveCamera and the server.
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("MoveCamera"));
            __loc1.WriteAnsiString("apiKey", apiKey);
            // After apiKey, camera goes out as a 32-bit integer and movement goes through the
            // general Write with its declared type, in that order. BeginMoveCamera writes the same
            // sequence.
            __loc1.WriteInt32("camera", camera);
            // PTZMovement is written with the Default format, unlike the AnsiString parameters
            // before it.
            __loc1.Write("movement",movement,typeof(PTZMovement),RemObjects.SDK.StreamingFormat.Default);
            __loc1.FinalizeMessage();
            __ClientChannel.Dispatch(__loc1);
            __loc1.Clear();
        }
    }

    /// <summary>
    /// Class that can create FlexV1_Camera
    /// </summary>
    public class CoFlexV1_Camera
    {
        public static IFlexV1_Camera Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel)
        {
            return (IFlexV1_Camera)new FlexV1_Camera_Proxy(message, clientChannel);
        }
        public static IFlexV1_Camera Create(RemObjects.SDK.IRemoteService remoteService)
        {
            return (IFlexV1_Camera)new FlexV1_Camera_Proxy(remoteService);
        }
        public static IFlexV1_Camera Create(System.Uri uri)
        {
            return (IFlexV1_Camera)new FlexV1_Camera_Proxy(uri);
        }
        public static IFlexV1_Camera Create(string url)
        {
            return (IFlexV1_Camera)new FlexV1_Camera_Proxy(url);
        }
        #region constructor

        public CoFlexV1_Camera()
        {
        }
        #endregion
    }

    /// <summary>
    /// Asynchronous proxy class for AFlexService
    /// </summary>
    public class AFlexService_AsyncProxy : RemObjects.SDK.AsyncProxy, IAFlexService_Async
    {
        /// <summary>
        /// Initializes a new instance of the AFlexService_AsyncProxy class
        /// </summary>
        public AFlexService_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) :
            base(message, clientChannel)
        { }

        /// <summary>
        /// Initializes a new instance of the AFlexService_AsyncProxy class
        /// </summary>
        /// <param name="message">Message to initialize the Proxy with</param>
        /// <param name="clientChannel">ClientChanel to initialize the Proxy with</param>
        /// <param name="interfaceName">Name of the interface to be used in forming requests (i.e. interface part of ServiceName!InterfaceName)</param>
        public AFlexService_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) :
            base(message, clientChannel, interfaceName)
        { }

        public AFlexService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) :
            base(remoteService)
        { }

        public AFlexService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) :
            base(remoteService, interfaceName)
        { }

        public AFlexService_AsyncProxy(System.Uri uri) :
            base(uri)
        { }

        public AFlexService_AsyncProxy(string url) :
            base(url)
        { }

        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            // Matches AFlexService_Proxy. Keep the two strings equal.
            return "AFlexService";
        }
    }

    /// <summary>
    /// Asynchronous proxy class for FlexPermissions
    /// </summary>
    public class FlexPermissions_AsyncProxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_AsyncProxy, IFlexPermissions_Async
    {
        /// <summary>
        /// Initializes a new instance of the FlexPermissions_AsyncProxy class
        /// </summary>
        public FlexPermissions_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) :
            base(message, clientChannel)
        { }

        /// <summary>
        /// Initializes a new instance of the FlexPermissions_AsyncProxy class
        /// </summary>
        /// <param name="message">Message to initialize the Proxy with</param>
        /// <param name="clientChannel">ClientChanel to initialize the Proxy with</param>
        /// <param name="interfaceName">Name of the interface to be used in forming requests (i.e. interface part of ServiceName!InterfaceName)</param>
        public FlexPermissions_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) :
            base(message, clientChannel, interfaceName)
        { }

        public FlexPermissions_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) :
            base(remoteService)
        { }

        public FlexPermissions_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) :
            base(remoteService, interfaceName)
        { }

        public FlexPermissions_AsyncProxy(System.Uri uri) :
            base(uri)
        { }

        public FlexPermissions_AsyncProxy(string url) :
            base(url)
        { }

        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            // This is the same name that FlexPermissions_Proxy returns. The two must change
            // together, or the sync and async calls go to different interfaces.
            return "FlexPermissions";
        }
        public virtual System.IAsyncResult BeginCanInvoke(string apiKey, System.AsyncCallback __Callback, object __UserData)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("CanInvoke"));
            __loc1.WriteAnsiString("apiKey", apiKey);
            __loc1.FinalizeMessage();
            // This returns before the reply arrives. The message stays filled until the matching
            // End method reads and clears it, so every Begin call needs its End call.
            return ((RemObjects.SDK.IClientAsyncResult)__ClientChannel.AsyncDispatch(__loc1, __Callback, __UserData));
        }
        public virtual System.String[] EndCanInvoke(System.IAsyncResult __AsyncResult)
        {
            // The reply comes from the message held by the async result, not from __GetMessage().
            // So End must get the IAsyncResult returned by the matching Begin call.
            RemObjects.SDK.IMessage __loc1 = ((RemObjects.SDK.IClientAsyncResult)__AsyncResult).Message;
            System.String[] __loc2 = (System.String[])__loc1.Read("Result",typeof(System.String[]),RemObjects.SDK.StreamingFormat.AnsiString);
            __loc1.Clear();
            return __loc2;
        }

        public virtual System.Threading.Tasks.Task<System.String[]> CanInvokeAsync(string apiKey)
        {
            // FromAsync calls BeginCanInvoke at once, so the request is sent when CanInvokeAsync
            // is called, not when the task is awaited. EndCanInvoke runs when the dispatch
            // completes, and any exception it throws ends up in the returned task. Callback and
            // user data are null because the task takes the place of a callback.
            return System.Threading.Tasks.Task<System.String[]>.Factory.FromAsync(BeginCanInvoke(apiKey, null, null), EndCanInvoke);
        }
        public virtual System.IAsyncResult BeginCanNotInvoke(string apiKey, System.AsyncCallback __Callback, object __UserData)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("CanNotInvoke"));
            __loc1.WriteAnsiString("apiKey", apiKey);
            __loc1.FinalizeMessage();
            return ((RemObjects.SDK.IClientAsyncResult)__ClientChannel.AsyncDispatch(__loc1, __Callback, __UserData));
        }
        /// <summary>
        /// Reads the result the same way CanNotInvoke does. Call it only once per IAsyncResult,
        /// because the message is cleared afterwards.
        /// </summary>
        public virtual System.String[] EndCanNotInvoke(System.IAsyncResult __AsyncResult)
        {
            RemObjects.SDK.IMessage __loc1 = ((RemObjects.SDK.IClientAsyncResult)__AsyncResult).Message;
            System.String[] __loc2 = (System.String[])__loc1.Read("Result",typeof(System.String[]),RemObjects.SDK.StreamingFormat.AnsiString);
            __loc1.Clear();
            return __loc2;
        }

        public virtual System.Threading.Tasks.Task<System.String[]> CanNotInvokeAsync(string apiKey)
        {
            return System.Threading.Tasks.Task<System.String[]>.Factory.FromAsync(BeginCanNotInvoke(apiKey, null, null), EndCanNotInvoke);
        }
    }

    /// <summary>
    /// Asynchronous proxy class for FlexInfo
    /// </summary>
    public class FlexInfo_AsyncProxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_AsyncProxy, IFlexInfo_Async
    {
        /// <summary>
        /// Initializes a new instance of the FlexInfo_AsyncProxy class
        /// </summary>
        public FlexInfo_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) :
            base(message, clientChannel)
        { }

        /// <summary>
        /// Initializes a new instance of the FlexInfo_AsyncProxy class
        /// </summary>
        /// <param name="message">Message to initialize the Proxy with</param>
        /// <param name="clientChannel">ClientChanel to initialize the Proxy with</param>
        /// <param name="interfaceName">Name of the interface to be used in forming requests (i.e. interface part of ServiceName!InterfaceName)</param>
        public FlexInfo_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) :
            base(message, clientChannel, interfaceName)
        { }

        public FlexInfo_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) :
            base(remoteService)
        { }

        public FlexInfo_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) :
            base(remoteService, interfaceName)
        { }

        public FlexInfo_AsyncProxy(System.Uri uri) :
            base(uri)
        { }

        public FlexInfo_AsyncProxy(string url) :
            base(url)
        { }

        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            return "FlexInfo";
        }
        public virtual System.IAsyncResult BeginClients(System.AsyncCallback __Callback, object __UserData)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("Clients"));
            __loc1.FinalizeMessage();
            return ((RemObjects.SDK.IClientAsyncResult)__ClientChannel.AsyncDispatch(__loc1, __Callback, __UserData));
        }
        public virtual FlexClient[] EndClients(System.IAsyncResult __AsyncResult)
        {
            RemObjects.SDK.IMessage __loc1 = ((RemObjects.SDK.IClientAsyncResult)__AsyncResult).Message;
            FlexClient[] __loc2 = (FlexClient[])__loc1.Read("Result",typeof(FlexClient[]),RemObjects.SDK.StreamingFormat.Default);
            __loc1.Clear();
            return __loc2;
        }

        public virtual System.Threading.Tasks.Task<FlexClient[]> ClientsAsync()
        {
            // As with every Async method here, the request goes out when ClientsAsync is called,
            // and EndClients supplies the task's result.
            return System.Threading.Tasks.Task<FlexClient[]>.Factory.FromAsync(BeginClients(null, null), EndClients);
        }
        public virtual System.IAsyncResult BeginVersion(System.AsyncCallback __Callback, object __UserData)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("Version"));
            __loc1.FinalizeMessage();
            return ((RemObjects.SDK.IClientAsyncResult)__ClientChannel.AsyncDispatch(__loc1, __Callback, __UserData));
        }
        public virtual System.String EndVersion(System.IAsyncResult __AsyncResult)
        {
            RemObjects.SDK.IMessage __loc1 = ((RemObjects.SDK.IClientAsyncResult)__AsyncResult).Message;
            System.String __loc2 = __loc1.ReadAnsiString("Result");
            __loc1.Clear();
            return __loc2;
        }

        public virtual System.Threading.Tasks.Task<System.String> VersionAsync()
        {
            // EndVersion produces the task's string result, and the message is cleared before the
            // task completes.
            return System.Threading.Tasks.Task<System.String>.Factory.FromAsync(BeginVersion(null, null), EndVersion);
        }
    }

    /// <summary>
    /// Asynchronous proxy class for FlexInterop
    /// </summary>
    public class FlexInterop_AsyncProxy : RemObjects.SDK.AsyncProxy, IFlexInterop_Async
    {
        /// <summary>
        /// Initializes a new instance of the FlexInterop_AsyncProxy class
        /// </summary>
        public FlexInterop_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) :
            base(message, clientChannel)
        { }

        /// <summary>
        /// Initializes a new instance of the FlexInterop_AsyncProxy class
        /// </summary>
        /// <param name="message">Message to initialize the Proxy with</param>
        /// <param name="clientChannel">ClientChanel to initialize the Proxy with</param>
        /// <param name="interfaceName">Name of the interface to be used in forming requests (i.e. interface part of ServiceName!InterfaceName)</param>
        public FlexInterop_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) :
            base(message, clientChannel, interfaceName)
        { }

        public FlexInterop_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) :
            base(remoteService)
        { }

        public FlexInterop_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) :
            base(remoteService, interfaceName)
        { }

        public FlexInterop_AsyncProxy(System.Uri uri) :
            base(uri)
        { }

        public FlexInterop_AsyncProxy(string url) :
            base(url)
        { }

        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            // Like FlexInterop_Proxy, this class derives straight from RemObjects.SDK.AsyncProxy.
            return "FlexInterop";
        }
        public virtual System.IAsyncResult BeginBroadcastEvent(string apiKey, string data, System.AsyncCallback __Callback, object __UserData)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("BroadcastEvent"));
            __loc1.WriteAnsiString("apiKey", apiKey);
            __loc1.WriteAnsiString("data", data);
            __loc1.FinalizeMessage();
            return ((RemObjects.SDK.IClientAsyncResult)__ClientChannel.AsyncDispatch(__loc1, __Callback, __UserData));
        }
        public virtual void EndBroadcastEvent(System.IAsyncResult __AsyncResult)
        {
            RemObjects.SDK.IMessage __loc1 = ((RemObjects.SDK.IClientAsyncResult)__AsyncResult).Message;
            // A void call has nothing to read. End still has to run so the message gets cleared,
            // and the task from BroadcastEventAsync completes only after it has.
            __loc1.Clear();
        }

        public virtual System.Threading.Tasks.Task BroadcastEventAsync(string apiKey, string data)
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(BeginBroadcastEvent(apiKey, data, null, null), EndBroadcastEvent);
        }
    }

    /// <summary>
    /// Asynchronous proxy class for FlexV1_Camera
    /// </summary>
    public class FlexV1_Camera_AsyncProxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_AsyncProxy, IFlexV1_Camera_Async
    {
        /// <summary>
        /// Initializes a new instance of the FlexV1_Camera_AsyncProxy class
        /// </summary>
        public FlexV1_Camera_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) :
            base(message, clientChannel)
        { }

        /// <summary>
        /// Initializes a new instance of the FlexV1_Camera_AsyncProxy class
        /// </summary>
        /// <param name="message">Message to initialize the Proxy with</param>
        /// <param name="clientChannel">ClientChanel to initialize the Proxy with</param>
        /// <param name="interfaceName">Name of the interface to be used in forming requests (i.e. interface part of ServiceName!InterfaceName)</param>
        public FlexV1_Camera_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) :
            base(message, clientChannel, interfaceName)
        { }

        public FlexV1_Camera_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) :
            base(remoteService)
        { }

        public FlexV1_Camera_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) :
            base(remoteService, interfaceName)
        { }

        public FlexV1_Camera_AsyncProxy(System.Uri uri) :
            base(uri)
        { }

        public FlexV1_Camera_AsyncProxy(string url) :
            base(url)
        { }

        [CLSCompliant(false)]
        protected override string __GetInterfaceName()
        {
            return "FlexV1_Camera";
        }
        public virtual System.IAsyncResult BeginFindCameras(string apiKey, System.AsyncCallback __Callback, object __UserData)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("FindCameras"));
            __loc1.WriteAnsiString("apiKey", apiKey);
            __loc1.FinalizeMessage();
            return ((RemObjects.SDK.IClientAsyncResult)__ClientChannel.AsyncDispatch(__loc1, __Callback, __UserData));
        }
        public virtual PrilaRio.dnaFusion.Flex.V1.Cameras.DNACamera[] EndFindCameras(System.IAsyncResult __AsyncResult)
        {
            RemObjects.SDK.IMessage __loc1 = ((RemObjects.SDK.IClientAsyncResult)__AsyncResult).Message;
            PrilaRio.dnaFusion.Flex.V1.Cameras.DNACamera[] __loc2 = (PrilaRio.dnaFusion.Flex.V1.Cameras.DNACamera[])__loc1.Read("Result",typeof(PrilaRio.dnaFusion.Flex.V1.Cameras.DNACamera[]),RemObjects.SDK.StreamingFormat.Default);
            __loc1.Clear();
            return __loc2;
        }

        public virtual System.Threading.Tasks.Task<PrilaRio.dnaFusion.Flex.V1.Cameras.DNACamera[]> FindCamerasAsync(string apiKey)
        {
            // BeginFindCameras runs before the task exists, so a failure while building or
            // dispatching the request is thrown from this call, not from the task.
            return System.Threading.Tasks.Task<PrilaRio.dnaFusion.Flex.V1.Cameras.DNACamera[]>.Factory.FromAsync(BeginFindCameras(apiKey, null, null), EndFindCameras);
        }
        public virtual System.IAsyncResult BeginFindServers(string apiKey, System.AsyncCallback __Callback, object __UserData)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("FindServers"));
            __loc1.WriteAnsiString("apiKey", apiKey);
            __loc1.FinalizeMessage();
            return ((RemObjects.SDK.IClientAsyncResult)__ClientChannel.AsyncDispatch(__loc1, __Callback, __UserData));
        }
        public virtual PrilaRio.dnaFusion.Flex.V1.Cameras.DNADVRServer[] EndFindServers(System.IAsyncResult __AsyncResult)
        {
            RemObjects.SDK.IMessage __loc1 = ((RemObjects.SDK.IClientAsyncResult)__AsyncResult).Message;
            PrilaRio.dnaFusion.Flex.V1.Cameras.DNADVRServer[] __loc2 = (PrilaRio.dnaFusion.Flex.V1.Cameras.DNADVRServer[])__loc1.Read("Result",typeof(PrilaRio.dnaFusion.Flex.V1.Cameras.DNADVRServer[]),RemObjects.SDK.StreamingFormat.Default);
            __loc1.Clear();
            return __loc2;
        }

        public virtual System.Threading.Tasks.Task<PrilaRio.dnaFusion.Flex.V1.Cameras.DNADVRServer[]> FindServersAsync(string apiKey)
        {
            return System.Threading.Tasks.Task<PrilaRio.dnaFusion.Flex.V1.Cameras.DNADVRServer[]>.Factory.FromAsync(BeginFindServers(apiKey, null, null), EndFindServers);
        }
        public virtual System.IAsyncResult BeginMoveCamera(string apiKey, int camera, PTZMovement movement, System.AsyncCallback __Callback, object __UserData)
        {
            RemObjects.SDK.IMessage __loc1 = __GetMessage();
            __loc1.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), ("MoveCamera"));
            __loc1.WriteAnsiString("apiKey", apiKey);
            __loc1.WriteInt32("camera", camera);
            // Same writes in the same order as MoveCamera. The two must stay in step.
            __loc1.Write("movement",movement,typeof(PTZMovement),RemObjects.SDK.StreamingFormat.Default);
            __loc1.FinalizeMessage();
            return ((RemObjects.SDK.IClientAsyncResult)__ClientChannel.AsyncDispatch(__loc1, __Callback, __UserData));
        }
        public virtual void EndMoveCamera(System.IAsyncResult __AsyncResult)
        {
            RemObjects.SDK.IMessage __loc1 = ((RemObjects.SDK.IClientAsyncResult)__AsyncResult).Message;
            __loc1.Clear();
        }

        public virtual System.Threading.Tasks.Task MoveCameraAsync(string apiKey, int camera, PTZMovement movement)
        {
            // This returns a plain Task because the call has no result. The task ends once
            // EndMoveCamera has run and cleared the message.
            return System.Threading.Tasks.Task.Factory.FromAsync(BeginMoveCamera(apiKey, camera, movement, null, null), EndMoveCamera);
        }
    }

    /// <summary>
    /// Abstract invoker class for AFlexService
    /// </summary>
    [global::System.Reflection.Obfuscation(Exclude = true)]
    [RemObjects.SDK.Server.InvokerAttribute()]
    public class AFlexService_Invoker
    {
        /// <summary>
        /// No members, so AFlexService has no method of its own to invoke.
        /// </summary>
        public AFlexService_Invoker()
        {
        }
    }

    /// <summary>
    /// Activator class for AFlexService
    /// </summary>
    [global::System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
    [RemObjects.SDK.ActivatorAttribute()]
    public class AFlexService_Activator : RemObjects.SDK.Server.IServiceActivator
    {
        public RemObjects.SDK.IROService CreateInstance()
        {
            // Any attempt to activate AFlexService throws ServerSetupException, so this activator
            // never yields an instance.
            throw new RemObjects.SDK.Exceptions.ServerSetupException("Cannot activate abstract entity AFlexService");
        }

        public AFlexService_Activator()
        {
        }
    }
}
