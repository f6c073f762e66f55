using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace OCAdapter.OCService.ServerCommandContracts
{
    [DebuggerStepThrough]
    [DataContract(Name = "ServerData", Namespace = "http://schemas.datacontract.org/2004/07/ServerCommandContracts")]
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class ServerData : IExtensibleDataObject
    {
        private AuthenticationTypes AuthenticationTypeField;
        private string HostField;
        private string PasswordField;
        private ushort PortField;
        private bool SameNetworkAsBaseField;
        private string SecondaryIPField;
        private int? SecondaryPortField;
        private int? ServerIPPoolIDField;
        private IPPool ServerPoolField;
        private ServerTypes ServerTypeField;
        private string UserNameField;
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
        public AuthenticationTypes AuthenticationType
        {
            get
            {
                return this.AuthenticationTypeField;
            }
            set
            {
                this.AuthenticationTypeField = value;
            }
        }

        [DataMember]
        public string Host
        {
            get
            {
                return this.HostField;
            }
            set
            {
                this.HostField = value;
            }
        }

        [DataMember]
        public string Password
        {
            get
            {
                return this.PasswordField;
            }
            set
            {
                this.PasswordField = value;
            }
        }

        [DataMember]
        public ushort Port
        {
            get
            {
                return this.PortField;
            }
            set
            {
                this.PortField = value;
            }
        }

        [DataMember]
        public bool SameNetworkAsBase
        {
            get
            {
                return this.SameNetworkAsBaseField;
            }
            set
            {
                this.SameNetworkAsBaseField = value;
            }
        }

        [DataMember]
        public string SecondaryIP
        {
            get
            {
                return this.SecondaryIPField;
            }
            set
            {
                this.SecondaryIPField = value;
            }
        }

        [DataMember]
        public int? SecondaryPort
        {
            get
            {
                return this.SecondaryPortField;
            }
            set
            {
                this.SecondaryPortField = value;
            }
        }

        [DataMember]
        public int? ServerIPPoolID
        {
            get
            {
                return this.ServerIPPoolIDField;
            }
            set
            {
                this.ServerIPPoolIDField = value;
            }
        }

        [DataMember]
        public IPPool ServerPool
        {
            get
            {
                return this.ServerPoolField;
            }
            set
            {
                this.ServerPoolField = value;
            }
        }

        [DataMember]
        public ServerTypes ServerType
        {
            get
            {
                return this.ServerTypeField;
            }
            set
            {
                this.ServerTypeField = value;
            }
        }

        [DataMember]
        public string UserName
        {
            get
            {
                return this.UserNameField;
            }
            set
            {
                this.UserNameField = value;
            }
        }

        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        [DataContract(Name = "ServerData.AuthenticationTypes", Namespace = "http://schemas.datacontract.org/2004/07/ServerCommandContracts")]
        public enum AuthenticationTypes
        {
            [EnumMember]
            None,
            [EnumMember]
            Basic,
            [EnumMember]
            WindowsUser
        }

        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        [DataContract(Name = "ServerData.ServerTypes", Namespace = "http://schemas.datacontract.org/2004/07/ServerCommandContracts")]
        public enum ServerTypes
        {
            [EnumMember]
            AutoDetect
        }
    }
}
