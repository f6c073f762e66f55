/*
 * Common base of the Flex data structures. It holds a modification time, an integer key and a
 * token, and each setter calls TriggerPropertyChanged with the property's name only when the new
 * value differs from the stored one. The XmlRpcMissingMapping attribute with MappingAction.Ignore
 * lets XML-RPC structs that lack any of these members still map without error. The two constants
 * name the minimum server version and the server library this structure needs.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    [System.Serializable()]
    [CookComputing.XmlRpc.XmlRpcMissingMapping(CookComputing.XmlRpc.MappingAction.Ignore)]
    [System.Reflection.Obfuscation(Exclude=true)]
    public class BaseDnaStruct : PrilaRio.dnaFusion.Flex.Common.ComplexType {
        /// <summary>
        /// Indicates the minimum version of the Flex API server required to interpret this structure.
        /// </summary>
        [System.NonSerialized()]
        public const string FlexVersion = "1.26";
        /// <summary>
        /// Indicates the library namespace containing the Flex API server implementation.
        /// </summary>
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        private System.DateTime __LastModified;
        private int __UniqueKey;
        private string __Token;

        public virtual System.DateTime LastModified {
            get {
                return this.__LastModified;
            }
            set {
                if ((this.__LastModified.Equals(value) != true)) {
                    this.__LastModified = value;
                    this.TriggerPropertyChanged("LastModified");
                }
            }
        }

        public virtual int UniqueKey {
            get {
                return this.__UniqueKey;
            }
            set {
                if ((this.__UniqueKey.Equals(value) != true)) {
                    this.__UniqueKey = value;
                    this.TriggerPropertyChanged("UniqueKey");
                }
            }
        }

        public virtual string Token {
            get {
                return this.__Token;
            }
            set {
                // The static object.Equals treats two nulls as equal and compares strings by
                // value, so assigning null over null, or an equal string, raises no notification.
                if ((object.Equals(this.__Token, value) != true)) {
                    this.__Token = value;
                    this.TriggerPropertyChanged("Token");
                }
            }
        }
    }
}
