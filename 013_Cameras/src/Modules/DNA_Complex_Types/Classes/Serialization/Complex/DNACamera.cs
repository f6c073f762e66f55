/*
 * Carries one camera record across RemObjects SDK remoting as six fields, each exposed through a
 * virtual property whose setter raises a change notification with that property's name.
 * ReadComplex and WriteComplex stream the fields in one fixed order in both strict and non-strict
 * record modes: CameraNumber, Description, Index, PackedAddress, PTZControl, ServerIndex. A change
 * to the order in one method must be made in the other as well. The activator class gives the SDK
 * an empty instance for ReadComplex to fill.
 */
using System;
using System.Linq;
using System.Reflection;
using RemObjects.SDK;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    [Serializable()]
    [Obfuscation(Exclude = true)]
    [Remotable(ActivatorClass = typeof(DNACamera_Activator))]
    public class DNACamera : global::RemObjects.SDK.Types.ComplexType
    {
        /// <summary>
        /// Backing fields; assign through the properties so that change notifications are raised.
        /// </summary>
        private System.Int32 __CameraNumber;
        private System.String __Description;
        private System.Int32 __Index;
        private System.Int64 __PackedAddress;
        private System.Boolean __PTZControl;
        private System.Int32 __ServerIndex;

        public virtual System.Int32 CameraNumber
        {
            get
            {
                return __CameraNumber;
            }
            set
            {
                __CameraNumber = value;
                // The notification is raised on every assignment, even when the value does not
                // change.
                TriggerPropertyChanged("CameraNumber");
            }
        }

        /// <summary>
        /// Marked AnsiString to match the ReadAnsiString and WriteAnsiString calls used for this
        /// field.
        /// </summary>
        [StreamAs(StreamingFormat.AnsiString)]
        public virtual System.String Description
        {
            get
            {
                return __Description;
            }
            set
            {
                __Description = value;
                TriggerPropertyChanged("Description");
            }
        }

        public virtual System.Int32 Index
        {
            get
            {
                return __Index;
            }
            set
            {
                __Index = value;
                TriggerPropertyChanged("Index");
            }
        }

        public virtual System.Int64 PackedAddress
        {
            get
            {
                return __PackedAddress;
            }
            set
            {
                __PackedAddress = value;
                TriggerPropertyChanged("PackedAddress");
            }
        }

        public virtual System.Boolean PTZControl
        {
            get
            {
                return __PTZControl;
            }
            set
            {
                __PTZControl = value;
                TriggerPropertyChanged("PTZControl");
            }
        }

        public virtual System.Int32 ServerIndex
        {
            get
            {
                return __ServerIndex;
            }
            set
            {
                __ServerIndex = value;
                TriggerPropertyChanged("ServerIndex");
            }
        }

        /// <summary>
        /// Assigns through the setters, so reading one record raises six change notifications.
        /// </summary>
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // In strict mode the fields are read in stream order, so this sequence must equal
            // WriteComplex's; the other branch uses the same order.
            if (aSerializer.RecordStrictOrder)
            {
                this.CameraNumber = aSerializer.ReadInt32("CameraNumber");
                this.Description = aSerializer.ReadAnsiString("Description");
                this.Index = aSerializer.ReadInt32("Index");
                this.PackedAddress = aSerializer.ReadInt64("PackedAddress");
                this.PTZControl = aSerializer.ReadBoolean("PTZControl");
                this.ServerIndex = aSerializer.ReadInt32("ServerIndex");
            }
            else
            {
                this.CameraNumber = aSerializer.ReadInt32("CameraNumber");
                this.Description = aSerializer.ReadAnsiString("Description");
                this.Index = aSerializer.ReadInt32("Index");
                this.PackedAddress = aSerializer.ReadInt64("PackedAddress");
                this.PTZControl = aSerializer.ReadBoolean("PTZControl");
                this.ServerIndex = aSerializer.ReadInt32("ServerIndex");
            }
        }

        /// <summary>
        /// Writes the current property values in the same order ReadComplex expects for each mode.
        /// </summary>
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteInt32("CameraNumber", this.CameraNumber);
                aSerializer.WriteAnsiString("Description", this.Description);
                aSerializer.WriteInt32("Index", this.Index);
                aSerializer.WriteInt64("PackedAddress", this.PackedAddress);
                aSerializer.WriteBoolean("PTZControl", this.PTZControl);
                aSerializer.WriteInt32("ServerIndex", this.ServerIndex);
            }
            else
            {
                aSerializer.WriteInt32("CameraNumber", this.CameraNumber);
                aSerializer.WriteAnsiString("Description", this.Description);
                aSerializer.WriteInt32("Index", this.Index);
                aSerializer.WriteInt64("PackedAddress", this.PackedAddress);
                aSerializer.WriteBoolean("PTZControl", this.PTZControl);
                aSerializer.WriteInt32("ServerIndex", this.ServerIndex);
            }
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = false)]
    [Activator]
    public class DNACamera_Activator : ITypeActivator
    {
        public object CreateInstance()
        {
            return new DNACamera();
        }
    }
}
