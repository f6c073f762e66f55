/*
 * Carries one name/value string pair through RemObjects SDK remoting; both strings are streamed as
 * ANSI and each setter raises a change notification. Name is streamed before Value in both strict
 * and non-strict modes, and ReadComplex reads in the same order that WriteComplex writes.
 */
using System;
using System.Reflection;
using RemObjects.SDK;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    [Serializable()]
    [Remotable(ActivatorClass = typeof(NameValue_Activator))]
    [Obfuscation(Exclude = true)]
    public class NameValue : global::RemObjects.SDK.Types.ComplexType
    {
        private System.String __Name;
        private System.String __Value;

        /// <summary>
        /// Both strings are marked AnsiString to match the ReadAnsiString and WriteAnsiString calls
        /// below.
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
        public virtual System.String Value
        {
            get
            {
                return __Value;
            }
            set
            {
                __Value = value;
                TriggerPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Fills the properties through their setters, so reading one pair raises two
        /// notifications.
        /// </summary>
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                this.Name = aSerializer.ReadAnsiString("Name");
                this.Value = aSerializer.ReadAnsiString("Value");
            }
            else
            {
                this.Name = aSerializer.ReadAnsiString("Name");
                this.Value = aSerializer.ReadAnsiString("Value");
            }
        }

        /// <summary>
        /// Name is written before Value in either mode, matching ReadComplex.
        /// </summary>
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteAnsiString("Name", this.Name);
                aSerializer.WriteAnsiString("Value", this.Value);
            }
            else
            {
                aSerializer.WriteAnsiString("Name", this.Name);
                aSerializer.WriteAnsiString("Value", this.Value);
            }
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = false)]
    [Activator]
    public class NameValue_Activator : ITypeActivator
    {
        public object CreateInstance()
        {
            return new NameValue();
        }
    }
}
