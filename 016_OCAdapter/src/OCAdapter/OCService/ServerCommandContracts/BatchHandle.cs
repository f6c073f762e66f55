using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace OCAdapter.OCService.ServerCommandContracts
{
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Name = "BatchHandle", Namespace = "http://schemas.datacontract.org/2004/07/ServerCommandContracts")]
    [DebuggerStepThrough]
    public class BatchHandle : IExtensibleDataObject
    {
        private string _commentField;
        private int _counterLimitField;
        private int _handlerIdField;
        private int _idField;
        private BatchHandleLimit _limitTypeField;
        private BatchHandleTypes _sourceTypeField;
        private TimeSpan _timeSpanField;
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
        public string _comment
        {
            get
            {
                return this._commentField;
            }
            set
            {
                this._commentField = value;
            }
        }

        [DataMember]
        public int _counterLimit
        {
            get
            {
                return this._counterLimitField;
            }
            set
            {
                this._counterLimitField = value;
            }
        }

        [DataMember]
        public int _handlerId
        {
            get
            {
                return this._handlerIdField;
            }
            set
            {
                this._handlerIdField = value;
            }
        }

        [DataMember]
        public int _id
        {
            get
            {
                return this._idField;
            }
            set
            {
                this._idField = value;
            }
        }

        [DataMember]
        public BatchHandleLimit _limitType
        {
            get
            {
                return this._limitTypeField;
            }
            set
            {
                this._limitTypeField = value;
            }
        }

        [DataMember]
        public BatchHandleTypes _sourceType
        {
            get
            {
                return this._sourceTypeField;
            }
            set
            {
                this._sourceTypeField = value;
            }
        }

        [DataMember]
        public TimeSpan _timeSpan
        {
            get
            {
                return this._timeSpanField;
            }
            set
            {
                this._timeSpanField = value;
            }
        }

        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        [DataContract(Name = "BatchHandle.BatchHandleLimit", Namespace = "http://schemas.datacontract.org/2004/07/ServerCommandContracts")]
        public enum BatchHandleLimit
        {
            [EnumMember]
            TimeLimit,
            [EnumMember]
            CounterLimit
        }

        [DataContract(Name = "BatchHandle.BatchHandleTypes", Namespace = "http://schemas.datacontract.org/2004/07/ServerCommandContracts")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public enum BatchHandleTypes
        {
            [EnumMember]
            EventSource,
            [EnumMember]
            EventSensor,
            [EnumMember]
            EventRule
        }
    }
}
