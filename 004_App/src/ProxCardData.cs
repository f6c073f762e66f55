using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;


#pragma warning disable 108
namespace PrilaRio.dnaFusion.Flex.Companion {
    using System.Reflection;

  /// <summary>
  /// Class definition for ProxCardData
  /// </summary>
  /// <remarks>
  /// Prox card info
  /// </remarks>
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemotableAttribute(ActivatorClass=typeof(PrilaRio.dnaFusion.Flex.Companion.ProxCardData_Activator))]
  public class ProxCardData : RemObjects.SDK.Types.ComplexType
  {
    /// <summary>
    /// Internal data store for the NumberValue property
    /// </summary>
    private int __NumberValue;
    
    /// <summary>
    /// Internal data store for the NumberTable property
    /// </summary>
    private string __NumberTable;
    
    /// <summary>
    /// Internal data store for the NumberField property
    /// </summary>
    private string __NumberField;
    
    /// <summary>
    /// Internal data store for the FacilityCodeValue property
    /// </summary>
    private int __FacilityCodeValue;
    
    /// <summary>
    /// Internal data store for the FacilityCodeTable property
    /// </summary>
    private string __FacilityCodeTable;
    
    /// <summary>
    /// Internal data store for the FacilityCodeField property
    /// </summary>
    private string __FacilityCodeField;
    
    /// <summary>
    /// Internal data store for the BinaryValue property
    /// </summary>
    private string __BinaryValue;
    
    /// <summary>
    /// Internal data store for the BinaryTable property
    /// </summary>
    private string __BinaryTable;
    
    /// <summary>
    /// Internal data store for the BinaryField property
    /// </summary>
    private string __BinaryField;
    
    
    /// <summary>
    /// Gets or sets the NumberValue property
    /// </summary>
    public virtual int NumberValue {
      get {
        return __NumberValue;
      }
      set {
        // Every setter in this class raises a change notification on each assignment, so one
        // ReadComplex call raises nine. The properties are virtual, so a derived override runs
        // during deserialization.
        __NumberValue = value;
        this.TriggerPropertyChanged("NumberValue");
      }
    }
    
    /// <summary>
    /// Gets or sets the NumberTable property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string NumberTable {
      // The StreamAs(AnsiString) attribute on each string property matches the ReadAnsiString and
      // WriteAnsiString calls below. Changing the format of a field means changing the attribute
      // and both methods together.
      get {
        return __NumberTable;
      }
      set {
        __NumberTable = value;
        this.TriggerPropertyChanged("NumberTable");
      }
    }
    
    /// <summary>
    /// Gets or sets the NumberField property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string NumberField {
      get {
        return __NumberField;
      }
      set {
        __NumberField = value;
        this.TriggerPropertyChanged("NumberField");
      }
    }
    
    /// <summary>
    /// Gets or sets the FacilityCodeValue property
    /// </summary>
    public virtual int FacilityCodeValue {
      get {
        return __FacilityCodeValue;
      }
      set {
        __FacilityCodeValue = value;
        this.TriggerPropertyChanged("FacilityCodeValue");
      }
    }
    
    /// <summary>
    /// Gets or sets the FacilityCodeTable property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string FacilityCodeTable {
      get {
        return __FacilityCodeTable;
      }
      set {
        __FacilityCodeTable = value;
        this.TriggerPropertyChanged("FacilityCodeTable");
      }
    }
    
    /// <summary>
    /// Gets or sets the FacilityCodeField property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string FacilityCodeField {
      get {
        return __FacilityCodeField;
      }
      set {
        __FacilityCodeField = value;
        this.TriggerPropertyChanged("FacilityCodeField");
      }
    }
    
    /// <summary>
    /// Gets or sets the BinaryValue property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string BinaryValue {
      // BinaryValue is a string, not a Binary, and is streamed as ANSI like the other text fields.
      get {
        return __BinaryValue;
      }
      set {
        __BinaryValue = value;
        this.TriggerPropertyChanged("BinaryValue");
      }
    }
    
    /// <summary>
    /// Gets or sets the BinaryTable property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string BinaryTable {
      get {
        return __BinaryTable;
      }
      set {
        __BinaryTable = value;
        this.TriggerPropertyChanged("BinaryTable");
      }
    }
    
    /// <summary>
    /// Gets or sets the BinaryField property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string BinaryField {
      get {
        return __BinaryField;
      }
      set {
        __BinaryField = value;
        this.TriggerPropertyChanged("BinaryField");
      }
    }
    
    /// <summary>
    /// Called when the type should read its properties
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
    {
      // The strict branch reads in declaration order: the Number group, then FacilityCode, then
      // Binary, each as Value, Table, Field. This must match the strict branch of WriteComplex.
      if (aSerializer.RecordStrictOrder) {
        NumberValue = aSerializer.ReadInt32("NumberValue");
        NumberTable = aSerializer.ReadAnsiString("NumberTable");
        NumberField = aSerializer.ReadAnsiString("NumberField");
        FacilityCodeValue = aSerializer.ReadInt32("FacilityCodeValue");
        FacilityCodeTable = aSerializer.ReadAnsiString("FacilityCodeTable");
        FacilityCodeField = aSerializer.ReadAnsiString("FacilityCodeField");
        BinaryValue = aSerializer.ReadAnsiString("BinaryValue");
        BinaryTable = aSerializer.ReadAnsiString("BinaryTable");
        BinaryField = aSerializer.ReadAnsiString("BinaryField");
      }
      else {
        // The other branch uses ordinal name order, so the Binary group comes first. Each group
        // runs Field, Table, Value, the reverse of the strict branch.
        BinaryField = aSerializer.ReadAnsiString("BinaryField");
        BinaryTable = aSerializer.ReadAnsiString("BinaryTable");
        BinaryValue = aSerializer.ReadAnsiString("BinaryValue");
        FacilityCodeField = aSerializer.ReadAnsiString("FacilityCodeField");
        FacilityCodeTable = aSerializer.ReadAnsiString("FacilityCodeTable");
        FacilityCodeValue = aSerializer.ReadInt32("FacilityCodeValue");
        NumberField = aSerializer.ReadAnsiString("NumberField");
        NumberTable = aSerializer.ReadAnsiString("NumberTable");
        NumberValue = aSerializer.ReadInt32("NumberValue");
      }
    }

    /// <summary>
    /// Called when the type should write its properties
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
    {
      // Each branch writes in exactly the order its ReadComplex branch reads. A new field must go
      // into all four lists.
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("NumberValue", NumberValue);
        aSerializer.WriteAnsiString("NumberTable", NumberTable);
        aSerializer.WriteAnsiString("NumberField", NumberField);
        aSerializer.WriteInt32("FacilityCodeValue", FacilityCodeValue);
        aSerializer.WriteAnsiString("FacilityCodeTable", FacilityCodeTable);
        aSerializer.WriteAnsiString("FacilityCodeField", FacilityCodeField);
        aSerializer.WriteAnsiString("BinaryValue", BinaryValue);
        aSerializer.WriteAnsiString("BinaryTable", BinaryTable);
        aSerializer.WriteAnsiString("BinaryField", BinaryField);
      }
      else {
        // Keep name order here. For example, a field named CardValue would go between BinaryValue
        // and FacilityCodeField.
        aSerializer.WriteAnsiString("BinaryField", BinaryField);
        aSerializer.WriteAnsiString("BinaryTable", BinaryTable);
        aSerializer.WriteAnsiString("BinaryValue", BinaryValue);
        aSerializer.WriteAnsiString("FacilityCodeField", FacilityCodeField);
        aSerializer.WriteAnsiString("FacilityCodeTable", FacilityCodeTable);
        aSerializer.WriteInt32("FacilityCodeValue", FacilityCodeValue);
        aSerializer.WriteAnsiString("NumberField", NumberField);
        aSerializer.WriteAnsiString("NumberTable", NumberTable);
        aSerializer.WriteInt32("NumberValue", NumberValue);
      }
    }
  }
  
}
