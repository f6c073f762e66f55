/*
 * Wraps two remote operator calls, credential validation and log-off, each as a blocking method
 * plus a Begin/End pair. The blocking form sends its arguments through the inherited Invoke, and
 * the async pair sends the same array through BeginInvoke and finishes with EndInvoke.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    using System.Xml.Serialization;
    using System;
    using CookComputing.XmlRpc;
    /// <summary>
    /// Remote names are this class name plus the method name, and the strings passed to Invoke and
    /// BeginInvoke repeat the C# method names.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public class FlexV1_Operator : FlexV1_Base {

        [NonSerialized]
        public const string FlexVersion = "1.26";

        [NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        /// <summary>
        /// The call returns no value; apiKey, operatorName and message go out in that order.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Operator.LogOff")]
        public virtual void LogOff(string apiKey, string operatorName, string message) {
            Invoke(this, "LogOff", new object[] {
                        apiKey,
                        operatorName,
                        message});
        }
        
        public virtual System.IAsyncResult BeginLogOff(string apiKey, string operatorName, string message, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("LogOff", new object[] {
                        apiKey,
                        operatorName,
                        message}, this, __Callback, __UserData);
        }
        
        public virtual void EndLogOff(System.IAsyncResult asyncResult) {
            EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// operatorName and password go out as ordinary string arguments after the apiKey. The
        /// reply is cast straight to OperatorValidationResult.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Operator.Validate")]
        public virtual OperatorValidationResult Validate(string apiKey, string operatorName, string password) {
            return ((OperatorValidationResult)(Invoke(this, "Validate", new object[] {
                        apiKey,
                        operatorName,
                        password})));
        }
        
        /// <summary>
        /// Begins the same validation without blocking; EndValidate returns the
        /// OperatorValidationResult.
        /// </summary>
        public virtual System.IAsyncResult BeginValidate(string apiKey, string operatorName, string password, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("Validate", new object[] {
                        apiKey,
                        operatorName,
                        password}, this, __Callback, __UserData);
        }
        
        public virtual OperatorValidationResult EndValidate(System.IAsyncResult asyncResult) {
            return EndInvoke<OperatorValidationResult>(asyncResult);
        }
    }
}
