using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace OCAdapter.OCService.ServiceDTOs.DataContracts
{
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Name = "HDISRegisterResult", Namespace = "http://schemas.datacontract.org/2004/07/ServiceDTOs.DataContracts")]
    [DebuggerStepThrough]
    public class HDISRegisterResult : IExtensibleDataObject
    {
        private bool RegisteredField;
        private string ResponseField;
        private ExtensionDataObject extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember]
        public bool Registered
        {
            get
            {
                return this.RegisteredField;
            }
            set
            {
                this.RegisteredField = value;
            }
        }

        [DataMember]
        public string Response
        {
            get
            {
                return this.ResponseField;
            }
            set
            {
                this.ResponseField = value;
            }
        }
    }
}
