using System;
using System.Linq;
using CookComputing.XmlRpc;
using System.Reflection;
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public interface IFlexV1_Operator : IFlexV1_Base, IAFlexService, IXmlRpcProxy
    {
        /// <summary>
        /// Disconnects this operator from the dnaFusion server and automatically unsubscribes from events.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="operatorName">Operator name is required for all Flex API calls.</param>
        /// <param name="message">The logoff message</param>
        [XmlRpcMethod("FlexV1_Operator.LogOff")]
        void LogOff(string apiKey, string operatorName, string message);

        /// <summary>
        /// Validates the operator log in to dnaFusion Server.  If validation
        /// succeeds, this object is logged into dnaFusion Server.  This
        /// operator object will be subscribed to alarm viewer with events included.
        /// If validation fails, then the connection to dnaFusion server is lost.
        /// This method supports .Net standard security standards.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="operatorName">Operator name is required for all Flex API calls.</param>
        /// <param name="password">Operator's password.</param>
        /// <returns> The number of days left for this operator to login, days the operator account expires.
        /// - Validation success, validation object is set, the operator is logged onto dnaFusion.
        /// - Validation failure, validation object is set, the operator is not logged onto dnaFusion.
        /// - Operator success, stay logged on.  
        /// - Operator failure, operator is logged out and validation is lost, return number of days before operator account expires.</returns>
        [XmlRpcMethod("FlexV1_Operator.Validate")]
        OperatorValidationResult Validate(string apiKey, string operatorName, string password); 
    }

    [Obfuscation(Exclude = true)]
    public interface IFlexV1_Operator_Async : IFlexV1_Base_Async, IAFlexService_Async, IXmlRpcProxy
    {
        [XmlRpcBegin("FlexV1_Operator.LogOff")] IAsyncResult BeginLogOff(string apiKey, string operatorName, string message, AsyncCallback __Callback, Object __UserData); 
        [XmlRpcEnd] void EndLogOff(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_Operator.Validate")] IAsyncResult BeginValidate(string apiKey, string operatorName, string password, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] OperatorValidationResult EndValidate(IAsyncResult __AsyncResult);
    }
}
