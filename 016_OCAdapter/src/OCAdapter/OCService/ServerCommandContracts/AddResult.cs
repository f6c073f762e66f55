using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace OCAdapter.OCService.ServerCommandContracts
{
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "AddResult", Namespace = "http://schemas.datacontract.org/2004/07/ServerCommandContracts")]
    public class AddResult : IExtensibleDataObject
    {
        private int IdField;
        private int notAddedCountField;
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
        public int Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                this.IdField = value;
            }
        }

        [DataMember]
        public int notAddedCount
        {
            get
            {
                return this.notAddedCountField;
            }
            set
            {
                this.notAddedCountField = value;
            }
        }
    }
}
