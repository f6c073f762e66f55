/*
 * Carries a client source's id, name, description and enabled flag through RemObjects SDK
 * remoting, and each setter raises a change notification named after its property. The streamed
 * order depends on the serializer mode. Strict mode follows declaration order, SourceId, Name,
 * Description, Enabled, while non-strict mode uses alphabetical order, Description, Enabled, Name,
 * SourceId. ReadComplex and WriteComplex keep the same order within each mode. The activator
 * supplies the blank instance that the SDK fills on receipt.
 */
using System;
using System.Reflection;
using RemObjects.SDK;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    [Serializable()]
    [Remotable(ActivatorClass = typeof(FlexClient_Activator))]
    [Obfuscation(Exclude = true)]
    public class FlexClient : global::RemObjects.SDK.Types.ComplexType
    {
        private System.Int32 __SourceId;
        private System.String __Name;
        private System.String __Description;
        private System.Boolean __Enabled;

        public virtual System.Int32 SourceId
        {
            get
            {
                return __SourceId;
            }
            set
            {
                __SourceId = value;
                TriggerPropertyChanged("SourceId");
            }
        }

        /// <summary>
        /// Name and Description are marked AnsiString to match the ANSI serializer calls used for
        /// them.
        /// </summary>
        [StreamAs(StreamingFormat.AnsiString)]
        public virtual System.String Name
        {
            get
            {
                return __Name;
            }
            set
            {
                __Name = value;
                TriggerPropertyChanged("Name");
            }
        }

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

        public virtual System.Boolean Enabled
        {
            get
            {
                return __Enabled;
            }
            set
            {
                __Enabled = value;
                TriggerPropertyChanged("Enabled");
            }
        }

        /// <summary>
        /// Reading through the setters raises four change notifications per record, one for each
        /// field.
        /// </summary>
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                this.SourceId = aSerializer.ReadInt32("SourceId");
                this.Name = aSerializer.ReadAnsiString("Name");
                this.Description = aSerializer.ReadAnsiString("Description");
                this.Enabled = aSerializer.ReadBoolean("Enabled");
            }
            else
            {
                // Non-strict branch in alphabetical order; it must stay identical to the
                // non-strict branch of WriteComplex.
                this.Description = aSerializer.ReadAnsiString("Description");
                this.Enabled = aSerializer.ReadBoolean("Enabled");
                this.Name = aSerializer.ReadAnsiString("Name");
                this.SourceId = aSerializer.ReadInt32("SourceId");
            }
        }

        /// <summary>
        /// Writes the current property values in the order that ReadComplex uses for the same mode.
        /// </summary>
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteInt32("SourceId", this.SourceId);
                aSerializer.WriteAnsiString("Name", this.Name);
                aSerializer.WriteAnsiString("Description", this.Description);
                aSerializer.WriteBoolean("Enabled", this.Enabled);
            }
            else
            {
                aSerializer.WriteAnsiString("Description", this.Description);
                aSerializer.WriteBoolean("Enabled", this.Enabled);
                aSerializer.WriteAnsiString("Name", this.Name);
                aSerializer.WriteInt32("SourceId", this.SourceId);
            }
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = false)]
    [Activator]
    public class FlexClient_Activator : ITypeActivator
    {
        public object CreateInstance()
        {
            return new FlexClient();
        }
    }
}
