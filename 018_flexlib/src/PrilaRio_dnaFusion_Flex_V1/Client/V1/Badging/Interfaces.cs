using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;
using System;
using System.Reflection;


namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
    /// <summary>
    /// Each XmlRpcMethod string is the remote method name and must match the server exactly.
    /// IFlexV1_Badging_Async repeats the same strings on its Begin methods, so renaming a remote
    /// method means changing both interfaces.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public interface IFlexV1_Badging : IAFlexService, IXmlRpcProxy
    {
        /// <summary>
        /// Gets the names of all badge templates the Badging WCF Service is
        /// configured to distribute.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <returns>string array of template names</returns>
        [XmlRpcMethod("FlexV1_Badging.AvailableTemplates")]
        string[] AvailableTemplates(string apiKey);

        /// <summary>
        /// Downloads a specific badge template.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="templateName">Name of a template returned from <see cref="AvailableTemplates"/></param>
        /// <returns>base64 encoded badge template package</returns>
        [XmlRpcMethod("FlexV1_Badging.TemplatePackage")]
        byte[] TemplatePackage(string apiKey, string templateName);
    }

    [Obfuscation(Exclude = true)]
    public interface IFlexV1_Badging_Async : IAFlexService_Async, IXmlRpcProxy
    {
        [XmlRpcBegin("FlexV1_Badging.AvailableTemplates")] IAsyncResult BeginAvailableTemplates(string apiKey, AsyncCallback __Callback, Object __UserData); 
        [XmlRpcEnd] string[] EndAvailableTemplates(IAsyncResult __AsyncResult);

        /// <summary>
        /// A byte[] travels as an XML-RPC base64 value, and the library decodes it, so
        /// EndTemplatePackage returns the raw package bytes.
        /// </summary>
        [XmlRpcBegin("FlexV1_Badging.TemplatePackage")] IAsyncResult BeginTemplatePackage(string apiKey, string templateName, AsyncCallback __Callback, Object __UserData); 
        [XmlRpcEnd] byte[] EndTemplatePackage(IAsyncResult __AsyncResult);
    }
}
