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
  /// Class definition for SmartCardData
  /// </summary>
  /// <remarks>
  /// Smart card info
  /// </remarks>
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemotableAttribute(ActivatorClass=typeof(PrilaRio.dnaFusion.Flex.Companion.SmartCardData_Activator))]
  public class SmartCardData : RemObjects.SDK.Types.ComplexType
  {
    /// <summary>
    /// Internal data store for the CUIDValue property
    /// </summary>
    private string __CUIDValue;
    
    /// <summary>
    /// Internal data store for the CUIDTable property
    /// </summary>
    private string __CUIDTable;
    
    /// <summary>
    /// Internal data store for the CUIDField property
    /// </summary>
    private string __CUIDField;
    
    /// <summary>
    /// Internal data store for the CUIDMaskValue property
    /// </summary>
    private string __CUIDMaskValue;
    
    /// <summary>
    /// Internal data store for the CUIDMaskTable property
    /// </summary>
    private string __CUIDMaskTable;
    
    /// <summary>
    /// Internal data store for the CUIDMaskField property
    /// </summary>
    private string __CUIDMaskField;
    
    
    /// <summary>
    /// Gets or sets the CUIDValue property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CUIDValue {
      // Every string here carries StreamAs(AnsiString), matching the ANSI read and write calls
      // below. Setters notify on each assignment, so one ReadComplex call raises six
      // notifications.
      get {
        return __CUIDValue;
      }
      set {
        __CUIDValue = value;
        this.TriggerPropertyChanged("CUIDValue");
      }
    }
    
    /// <summary>
    /// Gets or sets the CUIDTable property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CUIDTable {
      get {
        return __CUIDTable;
      }
      set {
        __CUIDTable = value;
        this.TriggerPropertyChanged("CUIDTable");
      }
    }
    
    /// <summary>
    /// Gets or sets the CUIDField property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CUIDField {
      get {
        return __CUIDField;
      }
      set {
        __CUIDField = value;
        this.TriggerPropertyChanged("CUIDField");
      }
    }
    
    /// <summary>
    /// Gets or sets the CUIDMaskValue property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CUIDMaskValue {
      get {
        return __CUIDMaskValue;
      }
      set {
        __CUIDMaskValue = value;
        this.TriggerPropertyChanged("CUIDMaskValue");
      }
    }
    
    /// <summary>
    /// Gets or sets the CUIDMaskTable property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CUIDMaskTable {
      get {
        return __CUIDMaskTable;
      }
      set {
        __CUIDMaskTable = value;
        this.TriggerPropertyChanged("CUIDMaskTable");
      }
    }
    
    /// <summary>
    /// Gets or sets the CUIDMaskField property
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CUIDMaskField {
      get {
        return __CUIDMaskField;
      }
      set {
        __CUIDMaskField = value;
        this.TriggerPropertyChanged("CUIDMaskField");
      }
    }
    
    /// <summary>
    /// Called when the type should read its properties
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
    {
      // The strict branch reads in declaration order: the three CUID fields, then the three
      // CUIDMask fields, each as Value, Table, Field.
      if (aSerializer.RecordStrictOrder) {
        CUIDValue = aSerializer.ReadAnsiString("CUIDValue");
        CUIDTable = aSerializer.ReadAnsiString("CUIDTable");
        CUIDField = aSerializer.ReadAnsiString("CUIDField");
        CUIDMaskValue = aSerializer.ReadAnsiString("CUIDMaskValue");
        CUIDMaskTable = aSerializer.ReadAnsiString("CUIDMaskTable");
        CUIDMaskField = aSerializer.ReadAnsiString("CUIDMaskField");
      }
      else {
        // Ordinal name order puts the CUIDMask fields between CUIDField and CUIDTable, since M
        // sorts before T.
        CUIDField = aSerializer.ReadAnsiString("CUIDField");
        CUIDMaskField = aSerializer.ReadAnsiString("CUIDMaskField");
        CUIDMaskTable = aSerializer.ReadAnsiString("CUIDMaskTable");
        CUIDMaskValue = aSerializer.ReadAnsiString("CUIDMaskValue");
        CUIDTable = aSerializer.ReadAnsiString("CUIDTable");
        CUIDValue = aSerializer.ReadAnsiString("CUIDValue");
      }
    }

    /// <summary>
    /// Called when the type should write its properties
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
    {
      // Each branch writes in the same order as the matching ReadComplex branch reads, so a new
      // field goes in at the same position in all four lists.
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("CUIDValue", CUIDValue);
        aSerializer.WriteAnsiString("CUIDTable", CUIDTable);
        aSerializer.WriteAnsiString("CUIDField", CUIDField);
        aSerializer.WriteAnsiString("CUIDMaskValue", CUIDMaskValue);
        aSerializer.WriteAnsiString("CUIDMaskTable", CUIDMaskTable);
        aSerializer.WriteAnsiString("CUIDMaskField", CUIDMaskField);
      }
      else {
        // Same name order as the read branch: CUIDField, the three CUIDMask fields, then CUIDTable
        // and CUIDValue.
        aSerializer.WriteAnsiString("CUIDField", CUIDField);
        aSerializer.WriteAnsiString("CUIDMaskField", CUIDMaskField);
        aSerializer.WriteAnsiString("CUIDMaskTable", CUIDMaskTable);
        aSerializer.WriteAnsiString("CUIDMaskValue", CUIDMaskValue);
        aSerializer.WriteAnsiString("CUIDTable", CUIDTable);
        aSerializer.WriteAnsiString("CUIDValue", CUIDValue);
      }
    }
  }
  
}
