/*
 * Defines a remotable name and value string pair that the RemObjects SDK serializer reads and
 * writes as two ANSI strings. A linked activator supplies empty instances.
 */
using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using System.Reflection;

  [System.Serializable()]
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemotableAttribute(ActivatorClass=typeof(NameValue_Activator))]
  public class NameValue : ComplexType {
    
    public NameValue() : 
        base() {
    }
    
    private string __Name;
    
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Name {
      get {
        return this.__Name;
      }
      set {
        this.__Name = value;
        this.TriggerPropertyChanged("Name");
      }
    }
    
    private string __Value;
    
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Value {
      get {
        return this.__Value;
      }
      set {
        this.__Value = value;
        this.TriggerPropertyChanged("Value");
      }
    }
    
    /// <summary>
    /// Unlike FlexClient, both ordering modes use the same sequence, Name then Value, which is also
    /// alphabetical order.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.Name = aSerializer.ReadAnsiString("Name");
        this.Value = aSerializer.ReadAnsiString("Value");
        return ;
      }
      this.Name = aSerializer.ReadAnsiString("Name");
      this.Value = aSerializer.ReadAnsiString("Value");
    }
    
    /// <summary>
    /// Writes Name then Value in either mode, matching what ReadComplex expects.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteAnsiString("Value", this.Value);
        return ;
      }
      aSerializer.WriteAnsiString("Name", this.Name);
      aSerializer.WriteAnsiString("Value", this.Value);
    }
  }
  
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  [RemObjects.SDK.ActivatorAttribute()]
  public class NameValue_Activator : RemObjects.SDK.ITypeActivator {
    
    /// <summary>
    /// Returns an instance whose two strings stay null until ReadComplex or the setters fill them.
    /// </summary>
    public virtual System.Object CreateInstance() {
      return new NameValue();
    }
  }
}
