// The generated RemObjects half of the Flex V1 Cameras library (service interfaces, invoker, activator) that the
// proxies (FlexCommon/FlexArgumentNullException.cs) and the service (FlexV1_Camera.cs) are written against.
namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Server;

    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Cameras / Flex / AFlexService
    /// </summary>
    public interface IAFlexService : RemObjects.SDK.IROService
    {
    }

    /// <summary>
    /// This async counterpart offers each operation of its service as a Begin/End pair and as a
    /// Task-returning method with the same parameters.
    /// </summary>
    public interface IAFlexService_Async : RemObjects.SDK.IROService_Async
    {
    }

    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Cameras / Flex / FlexPermissions
    /// </summary>
    public interface IFlexPermissions : IAFlexService
    {
        string[] CanInvoke(string apiKey);

        string[] CanNotInvoke(string apiKey);
    }

    public interface IFlexPermissions_Async : IAFlexService_Async
    {
        System.IAsyncResult BeginCanInvoke(string apiKey, System.AsyncCallback __Callback, object __UserData);

        string[] EndCanInvoke(System.IAsyncResult __AsyncResult);

        System.Threading.Tasks.Task<string[]> CanInvokeAsync(string apiKey);

        System.IAsyncResult BeginCanNotInvoke(string apiKey, System.AsyncCallback __Callback, object __UserData);

        string[] EndCanNotInvoke(System.IAsyncResult __AsyncResult);

        System.Threading.Tasks.Task<string[]> CanNotInvokeAsync(string apiKey);
    }

    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Cameras / Flex / FlexInfo
    /// </summary>
    public interface IFlexInfo : IAFlexService
    {
        FlexClient[] Clients();

        string Version();
    }

    public interface IFlexInfo_Async : IAFlexService_Async
    {
        System.IAsyncResult BeginClients(System.AsyncCallback __Callback, object __UserData);

        FlexClient[] EndClients(System.IAsyncResult __AsyncResult);

        System.Threading.Tasks.Task<FlexClient[]> ClientsAsync();

        System.IAsyncResult BeginVersion(System.AsyncCallback __Callback, object __UserData);

        string EndVersion(System.IAsyncResult __AsyncResult);

        System.Threading.Tasks.Task<string> VersionAsync();
    }

    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Cameras / Flex / FlexInterop
    /// </summary>
    public interface IFlexInterop : RemObjects.SDK.IROService
    {
        /// <summary>
        /// FlexInterop extends IROService directly rather than IAFlexService, unlike the other
        /// services here.
        /// </summary>
        void BroadcastEvent(string apiKey, string data);
    }

    public interface IFlexInterop_Async : RemObjects.SDK.IROService_Async
    {
        System.IAsyncResult BeginBroadcastEvent(string apiKey, string data, System.AsyncCallback __Callback, object __UserData);

        void EndBroadcastEvent(System.IAsyncResult __AsyncResult);

        System.Threading.Tasks.Task BroadcastEventAsync(string apiKey, string data);
    }

    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Cameras / Flex / FlexV1_Camera
    /// </summary>
    public interface IFlexV1_Camera : IAFlexService
    {
        DNACamera[] FindCameras(string apiKey);

        DNADVRServer[] FindServers(string apiKey);

        /// <summary>
        /// camera is an integer id, and movement is the direction to apply.
        /// </summary>
        void MoveCamera(string apiKey, int camera, PTZMovement movement);
    }

    public interface IFlexV1_Camera_Async : IAFlexService_Async
    {
        System.IAsyncResult BeginFindCameras(string apiKey, System.AsyncCallback __Callback, object __UserData);

        DNACamera[] EndFindCameras(System.IAsyncResult __AsyncResult);

        System.Threading.Tasks.Task<DNACamera[]> FindCamerasAsync(string apiKey);

        System.IAsyncResult BeginFindServers(string apiKey, System.AsyncCallback __Callback, object __UserData);

        DNADVRServer[] EndFindServers(System.IAsyncResult __AsyncResult);

        System.Threading.Tasks.Task<DNADVRServer[]> FindServersAsync(string apiKey);

        System.IAsyncResult BeginMoveCamera(string apiKey, int camera, PTZMovement movement, System.AsyncCallback __Callback, object __UserData);

        void EndMoveCamera(System.IAsyncResult __AsyncResult);

        System.Threading.Tasks.Task MoveCameraAsync(string apiKey, int camera, PTZMovement movement);
    }

    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Cameras / Flex / FlexV1_Camera
    /// Invoker. Use to invoke an instance of FlexV1_Camera via any IROTransport
    /// </summary>
    [RemObjects.SDK.Server.InvokerAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    public class FlexV1_Camera_Invoker : RemObjects.SDK.Server.Invoker
    {
        /// <summary>
        /// Has no state. The static Invoke_ methods do the work, one per FlexV1_Camera operation:
        /// each reads the parameters from the message by name, calls the service, then turns the
        /// same message into the response.
        /// </summary>
        public FlexV1_Camera_Invoker()
        {
        }

        public static void Invoke_FindCameras(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
        {
            string apiKey;
            DNACamera[] Result;
            // apiKey is read as an ANSI string under the name apiKey.
            apiKey = __Message.ReadAnsiString("apiKey");
            Result = ((IFlexV1_Camera)(__Instance)).FindCameras(apiKey);
            // All request parameters are read before the message becomes the FindCamerasResponse
            // of service FlexV1_Camera in library Flex; if the service throws, no response is
            // built here.
            __Message.InitializeResponseMessage(__ServerChannelInfo, "Flex", "FlexV1_Camera", "FindCamerasResponse");
            // The array is written as Result and the message is finalized before it is sent.
            __Message.Write("Result", Result, typeof(DNACamera[]), StreamingFormat.Default);
            __Message.FinalizeMessage();
            __oResponseOptions = ResponseOptions.roDefault;
        }

        public static void Invoke_FindServers(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
        {
            string apiKey;
            DNADVRServer[] Result;
            // This follows the same read, call, respond order as Invoke_FindCameras, with
            // DNADVRServer[] as the result type.
            apiKey = __Message.ReadAnsiString("apiKey");
            Result = ((IFlexV1_Camera)(__Instance)).FindServers(apiKey);
            __Message.InitializeResponseMessage(__ServerChannelInfo, "Flex", "FlexV1_Camera", "FindServersResponse");
            __Message.Write("Result", Result, typeof(DNADVRServer[]), StreamingFormat.Default);
            __Message.FinalizeMessage();
            __oResponseOptions = ResponseOptions.roDefault;
        }

        public static void Invoke_MoveCamera(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
        {
            string apiKey;
            int camera;
            PTZMovement movement;
            apiKey = __Message.ReadAnsiString("apiKey");
            // The camera id is read as Int32, and the movement is read as a PTZMovement value in
            // the default streaming format.
            camera = __Message.ReadInt32("camera");
            movement = (PTZMovement)__Message.Read("movement", typeof(PTZMovement), StreamingFormat.Default);
            ((IFlexV1_Camera)(__Instance)).MoveCamera(apiKey, camera, movement);
            // MoveCamera returns nothing, so MoveCameraResponse carries no fields.
            __Message.InitializeResponseMessage(__ServerChannelInfo, "Flex", "FlexV1_Camera", "MoveCameraResponse");
            __Message.FinalizeMessage();
            // Default response options are used for all three operations.
            __oResponseOptions = ResponseOptions.roDefault;
        }
    }

    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Cameras / Flex / FlexV1_Camera
    /// Use this object if you need to instantiate FlexV1_Camera manually, for
    /// example to pass it to an ServerChannelManager constructor.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude = true, ApplyToMembers = false)]
    public class FlexV1_Camera_Activator : RemObjects.SDK.Server.ServiceActivator
    {
        public FlexV1_Camera_Activator()
        {
        }

        /// <summary>
        /// Returns an instance of FlexV1_Camera
        /// </summary>
        public override RemObjects.SDK.IROService CreateInstance()
        {
            // A new FlexV1_Camera is created on each CreateInstance call.
            return new FlexV1_Camera();
        }
    }
}
