/*
 * Carries a DVR server's index, description and IP address across RemObjects SDK remoting, and
 * each property setter raises a change notification. Unlike the camera type, the field order
 * depends on the serializer mode. Strict mode uses Index, Description, IPAddress, while non-strict
 * mode uses Description, Index, IPAddress. ReadComplex mirrors WriteComplex within each mode, and
 * the paired activator supplies empty instances for the SDK to fill.
 */
using System;
using System.Linq;
using System.Reflection;
using RemObjects.SDK;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    [Serializable()]
    [Remotable(ActivatorClass = typeof(DNADVRServer_Activator))]
    [Obfuscation(Exclude = true)]
    public class DNADVRServer : global::RemObjects.SDK.Types.ComplexType
    {
        private System.Int32 __Index;
        private System.String __Description;
        private System.String __IPAddress;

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

        /// <summary>
        /// Description and IPAddress are both marked AnsiString to match their ANSI read and write
        /// calls.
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

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual System.String IPAddress
        {
            get
            {
                return __IPAddress;
            }
            set
            {
                __IPAddress = value;
                TriggerPropertyChanged("IPAddress");
            }
        }

        /// <summary>
        /// Each branch must keep the same order as the matching branch of WriteComplex; reading
        /// through the setters raises three notifications.
        /// </summary>
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                this.Index = aSerializer.ReadInt32("Index");
                this.Description = aSerializer.ReadAnsiString("Description");
                this.IPAddress = aSerializer.ReadAnsiString("IPAddress");
            }
            else
            {
                // Non-strict order puts Description ahead of Index, unlike the strict branch
                // above.
                this.Description = aSerializer.ReadAnsiString("Description");
                this.Index = aSerializer.ReadInt32("Index");
                this.IPAddress = aSerializer.ReadAnsiString("IPAddress");
            }
        }

        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteInt32("Index", this.Index);
                aSerializer.WriteAnsiString("Description", this.Description);
                aSerializer.WriteAnsiString("IPAddress", this.IPAddress);
            }
            else
            {
                // Mirrors the non-strict order of ReadComplex; editing one branch needs the same
                // edit in the other method.
                aSerializer.WriteAnsiString("Description", this.Description);
                aSerializer.WriteInt32("Index", this.Index);
                aSerializer.WriteAnsiString("IPAddress", this.IPAddress);
            }
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = false)]
    [Activator]
    public class DNADVRServer_Activator : ITypeActivator
    {
        public object CreateInstance()
        {
            return new DNADVRServer();
        }
    }
}
