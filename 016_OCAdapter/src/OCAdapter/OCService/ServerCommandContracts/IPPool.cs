using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace OCAdapter.OCService.ServerCommandContracts
{
    [DataContract(Name = "IPPool", Namespace = "http://schemas.datacontract.org/2004/07/ServerCommandContracts")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class IPPool : IExtensibleDataObject
    {
        private IPAddressEntry[] PoolAddressEntriesField;
        private int PoolIDField;
        private string PoolNameField;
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
        public IPAddressEntry[] PoolAddressEntries
        {
            get
            {
                return this.PoolAddressEntriesField;
            }
            set
            {
                this.PoolAddressEntriesField = value;
            }
        }

        [DataMember]
        public int PoolID
        {
            get
            {
                return this.PoolIDField;
            }
            set
            {
                this.PoolIDField = value;
            }
        }

        [DataMember]
        public string PoolName
        {
            get
            {
                return this.PoolNameField;
            }
            set
            {
                this.PoolNameField = value;
            }
        }
    }
}
