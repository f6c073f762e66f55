using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;
using System;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    /// <summary>
    /// MoveCamera has XmlRpcEnumMapping(EnumMapping.String), so PTZMovement goes over the wire as
    /// its member name, for example "ZoomIn" rather than 9. Renaming a PTZMovement member therefore
    /// changes what the server receives, while its numeric values do not.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public interface IFlexV1_Camera : IAFlexService, IXmlRpcProxy
    {
        /// <summary>
        /// Retrieve a list of all defined cameras from dnaFusion Server.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <returns>a dna camera array</returns>
        [XmlRpcMethod("FlexV1_Camera.FindCameras")] DNACamera[] FindCameras(string apiKey);

        /// <summary>
        /// Retrieves a list of all defined DVR servers from dnaFusion Server.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <returns>a dna DVR array</returns>
        [XmlRpcMethod("FlexV1_Camera.FindServers")] DNADVRServer[] FindServers(string apiKey);   

        /// <summary>
        /// Moves a camera a specific number of clicks with a given action and direction.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="camera">The ID for the camera to be moved</param>
        /// <param name="movement">The type of movement to make with the camera</param>
        [XmlRpcMethod("FlexV1_Camera.MoveCamera"), XmlRpcEnumMapping(EnumMapping.String)] void MoveCamera(string apiKey, Int32 camera, PTZMovement movement);
    }

    [Obfuscation(Exclude = true)]
    public interface IFlexV1_Camera_Async : IAFlexService_Async, IXmlRpcProxy
    {
        [XmlRpcBegin("FlexV1_Camera.FindCameras")] IAsyncResult BeginFindCameras(string apiKey, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNACamera[] EndFindCameras(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_Camera.FindServers")] IAsyncResult BeginFindServers(string apiKey, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNADVRServer[] EndFindServers(IAsyncResult __AsyncResult);

        /// <summary>
        /// The string enum mapping is repeated here so the asynchronous path sends the same text as
        /// MoveCamera. Without it the two paths would send different values for the same movement.
        /// </summary>
        [XmlRpcBegin("FlexV1_Camera.MoveCamera"), XmlRpcEnumMapping(EnumMapping.String)] IAsyncResult BeginMoveCamera(string apiKey, Int32 camera, PTZMovement movement, AsyncCallback __Callback, Object __UserData); 
        [XmlRpcEnd] void EndMoveCamera(IAsyncResult __AsyncResult);
    }
}
