/*
 * Defines a remotable record holding a numeric source id, a name, a description and an enabled
 * flag. The RemObjects SDK serializer fills it through ReadComplex and emits it through
 * WriteComplex, and the linked activator supplies empty instances. Each property setter stores the
 * value and then raises a property-change notification.
 */
using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using System.ComponentModel;
  using System.Reflection;

  [System.Serializable()]
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemotableAttribute(ActivatorClass=typeof(FlexClient_Activator))]
  public class FlexClient : ComplexType {
    
    public FlexClient() : 
        base() {
    }
    
    /// <summary>
    /// Backing field for SourceId; assigning it directly skips the change notification that the
    /// property setter raises.
    /// </summary>
    private int __SourceId;
    
    public virtual int SourceId {
      get {
        return this.__SourceId;
      }
      set {
        this.__SourceId = value;
        this.TriggerPropertyChanged("SourceId");
      }
    }
    
    private string __Name;
    
    /// <summary>
    /// Marked to be streamed as an ANSI string rather than a wide string; Description uses the same
    /// format.
    /// </summary>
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
    
    private string __Description;
    
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Description {
      get {
        return this.__Description;
      }
      set {
        this.__Description = value;
        this.TriggerPropertyChanged("Description");
      }
    }
    
    private bool __Enabled;
    
    public virtual bool Enabled {
      get {
        return this.__Enabled;
      }
      set {
        this.__Enabled = value;
        this.TriggerPropertyChanged("Enabled");
      }
    }
    
    public override void ReadComplex(Serializer aSerializer) {
      // In strict record order the fields go in declaration order; otherwise they go in
      // alphabetical order of their names (Description, Enabled, Name, SourceId). Each branch must
      // match the order WriteComplex uses in the same mode.
      if (aSerializer.RecordStrictOrder) {
        this.SourceId = aSerializer.ReadInt32("SourceId");
        this.Name = aSerializer.ReadAnsiString("Name");
        this.Description = aSerializer.ReadAnsiString("Description");
        this.Enabled = aSerializer.ReadBoolean("Enabled");
        return ;
      }
      this.Description = aSerializer.ReadAnsiString("Description");
      this.Enabled = aSerializer.ReadBoolean("Enabled");
      this.Name = aSerializer.ReadAnsiString("Name");
      this.SourceId = aSerializer.ReadInt32("SourceId");
    }
    
    /// <summary>
    /// Mirrors ReadComplex: strict order writes SourceId, Name, Description, Enabled, and the other
    /// mode writes them alphabetically. Changing one method's order without the other breaks
    /// decoding.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("SourceId", this.SourceId);
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteAnsiString("Description", this.Description);
        aSerializer.WriteBoolean("Enabled", this.Enabled);
        return ;
      }
      aSerializer.WriteAnsiString("Description", this.Description);
      aSerializer.WriteBoolean("Enabled", this.Enabled);
      aSerializer.WriteAnsiString("Name", this.Name);
      aSerializer.WriteInt32("SourceId", this.SourceId);
    }
  }
  
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  [RemObjects.SDK.ActivatorAttribute()]
  public class FlexClient_Activator : RemObjects.SDK.ITypeActivator {
    
    /// <summary>
    /// Gives the SDK an empty FlexClient through the ActivatorClass link declared on that type.
    /// </summary>
    public virtual System.Object CreateInstance() {
      return new FlexClient();
    }
  }
}
