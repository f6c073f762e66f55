using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace OCAdapter.OCService.ServerCommandContracts
{
    [DataContract(Name = "IPAddressEntry", Namespace = "http://schemas.datacontract.org/2004/07/ServerCommandContracts")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class IPAddressEntry : IExtensibleDataObject
    {
        private int IPAddressEntryIDField;
        private string IPAddressEntryIPAddressField;
        private int IPoolPoolIDField;
        private int PoolTypeField;
        private string SubnetMaskField;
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
        public int IPAddressEntryID
        {
            get
            {
                return this.IPAddressEntryIDField;
            }
            set
            {
                this.IPAddressEntryIDField = value;
            }
        }

        [DataMember]
        public string IPAddressEntryIPAddress
        {
            get
            {
                return this.IPAddressEntryIPAddressField;
            }
            set
            {
                this.IPAddressEntryIPAddressField = value;
            }
        }

        [DataMember]
        public int IPoolPoolID
        {
            get
            {
                return this.IPoolPoolIDField;
            }
            set
            {
                this.IPoolPoolIDField = value;
            }
        }

        [DataMember]
        public int PoolType
        {
            get
            {
                return this.PoolTypeField;
            }
            set
            {
                this.PoolTypeField = value;
            }
        }

        [DataMember]
        public string SubnetMask
        {
            get
            {
                return this.SubnetMaskField;
            }
            set
            {
                this.SubnetMaskField = value;
            }
        }
    }
}
