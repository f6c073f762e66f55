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
  /// Class definition for BioscryptResult
  /// </summary>
  /// <remarks>
  /// The Biocrypt result
  /// 
  /// </remarks>
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemotableAttribute(ActivatorClass=typeof(PrilaRio.dnaFusion.Flex.Companion.BioscryptResult_Activator))]
  public class BioscryptResult : RemObjects.SDK.Types.ComplexType
  {
    /// <summary>
    /// Internal data store for the Connected property
    /// </summary>
    private bool __Connected;
    
    /// <summary>
    /// Internal data store for the Failed property
    /// </summary>
    private bool __Failed;
    
    /// <summary>
    /// Internal data store for the Quality property
    /// </summary>
    private int __Quality;
    
    /// <summary>
    /// Internal data store for the Content property
    /// </summary>
    private int __Content;
    
    /// <summary>
    /// Internal data store for the Minutiae property
    /// </summary>
    private int __Minutiae;
    
    /// <summary>
    /// Internal data store for the Template property
    /// </summary>
    private RemObjects.SDK.Types.Binary __Template;
    
    /// <summary>
    /// Internal data store for the Finger property
    /// </summary>
    private int __Finger;
    
    /// <summary>
    /// Internal data store for the FingerImage property
    /// </summary>
    private RemObjects.SDK.Types.Binary __FingerImage;
    
    /// <summary>
    /// Internal data store for the TemplateImage property
    /// </summary>
    private RemObjects.SDK.Types.Binary __TemplateImage;
    
    /// <summary>
    /// Internal data store for the LowQualityOrContent property
    /// </summary>
    private bool __LowQualityOrContent;
    
    
    /// <summary>
    /// Gets or sets the Connected property
    /// </summary>
    public virtual bool Connected {
      get {
        return __Connected;
      }
      set {
        // Every setter in this class raises a change notification on each assignment, so one
        // ReadComplex call raises ten, one per field. ReadComplex assigns through these virtual
        // properties, so an override in a derived class runs during deserialization.
        __Connected = value;
        this.TriggerPropertyChanged("Connected");
      }
    }
    
    /// <summary>
    /// Gets or sets the Failed property
    /// </summary>
    public virtual bool Failed {
      get {
        return __Failed;
      }
      set {
        __Failed = value;
        this.TriggerPropertyChanged("Failed");
      }
    }
    
    /// <summary>
    /// Gets or sets the Quality property
    /// </summary>
    public virtual int Quality {
      get {
        return __Quality;
      }
      set {
        __Quality = value;
        this.TriggerPropertyChanged("Quality");
      }
    }
    
    /// <summary>
    /// Gets or sets the Content property
    /// </summary>
    public virtual int Content {
      get {
        return __Content;
      }
      set {
        __Content = value;
        this.TriggerPropertyChanged("Content");
      }
    }
    
    /// <summary>
    /// Gets or sets the Minutiae property
    /// </summary>
    public virtual int Minutiae {
      get {
        return __Minutiae;
      }
      set {
        __Minutiae = value;
        this.TriggerPropertyChanged("Minutiae");
      }
    }
    
    /// <summary>
    /// Gets or sets the Template property
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary Template {
      get {
        return __Template;
      }
      set {
        __Template = value;
        this.TriggerPropertyChanged("Template");
      }
    }
    
    /// <summary>
    /// Gets or sets the Finger property
    /// </summary>
    public virtual int Finger {
      get {
        return __Finger;
      }
      set {
        __Finger = value;
        this.TriggerPropertyChanged("Finger");
      }
    }
    
    /// <summary>
    /// Gets or sets the FingerImage property
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary FingerImage {
      get {
        return __FingerImage;
      }
      set {
        __FingerImage = value;
        this.TriggerPropertyChanged("FingerImage");
      }
    }
    
    /// <summary>
    /// Gets or sets the TemplateImage property
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary TemplateImage {
      get {
        return __TemplateImage;
      }
      set {
        __TemplateImage = value;
        this.TriggerPropertyChanged("TemplateImage");
      }
    }
    
    /// <summary>
    /// Gets or sets the LowQualityOrContent property
    /// </summary>
    public virtual bool LowQualityOrContent {
      get {
        return __LowQualityOrContent;
      }
      set {
        __LowQualityOrContent = value;
        this.TriggerPropertyChanged("LowQualityOrContent");
      }
    }
    
    /// <summary>
    /// Called when the type should read its properties
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
    {
      // The strict branch reads in declaration order, Connected through LowQualityOrContent. It
      // must mirror the strict branch of WriteComplex exactly.
      if (aSerializer.RecordStrictOrder) {
        Connected = aSerializer.ReadBoolean("Connected");
        Failed = aSerializer.ReadBoolean("Failed");
        Quality = aSerializer.ReadInt32("Quality");
        Content = aSerializer.ReadInt32("Content");
        Minutiae = aSerializer.ReadInt32("Minutiae");
        Template = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("Template", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
        Finger = aSerializer.ReadInt32("Finger");
        FingerImage = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("FingerImage", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
        TemplateImage = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("TemplateImage", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
        LowQualityOrContent = aSerializer.ReadBoolean("LowQualityOrContent");
      }
      else {
        // The other branch reads in ordinal name order (Connected, Content, Failed, Finger,
        // FingerImage, ...), which differs from declaration order. Keep the list sorted when
        // adding a field.
        Connected = aSerializer.ReadBoolean("Connected");
        Content = aSerializer.ReadInt32("Content");
        Failed = aSerializer.ReadBoolean("Failed");
        Finger = aSerializer.ReadInt32("Finger");
        FingerImage = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("FingerImage", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
        LowQualityOrContent = aSerializer.ReadBoolean("LowQualityOrContent");
        Minutiae = aSerializer.ReadInt32("Minutiae");
        Quality = aSerializer.ReadInt32("Quality");
        Template = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("Template", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
        TemplateImage = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("TemplateImage", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      }
    }

    /// <summary>
    /// Called when the type should write its properties
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
    {
      // Each branch writes in the order its ReadComplex branch reads. A new field must be inserted
      // at the same position in both methods and in both branches, four lists in all.
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteBoolean("Connected", Connected);
        aSerializer.WriteBoolean("Failed", Failed);
        aSerializer.WriteInt32("Quality", Quality);
        aSerializer.WriteInt32("Content", Content);
        aSerializer.WriteInt32("Minutiae", Minutiae);
        aSerializer.Write("Template", Template, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
        aSerializer.WriteInt32("Finger", Finger);
        aSerializer.Write("FingerImage", FingerImage, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
        aSerializer.Write("TemplateImage", TemplateImage, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
        aSerializer.WriteBoolean("LowQualityOrContent", LowQualityOrContent);
      }
      else {
        // Name order here puts LowQualityOrContent between FingerImage and Minutiae, and Template
        // before TemplateImage.
        aSerializer.WriteBoolean("Connected", Connected);
        aSerializer.WriteInt32("Content", Content);
        aSerializer.WriteBoolean("Failed", Failed);
        aSerializer.WriteInt32("Finger", Finger);
        aSerializer.Write("FingerImage", FingerImage, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
        aSerializer.WriteBoolean("LowQualityOrContent", LowQualityOrContent);
        aSerializer.WriteInt32("Minutiae", Minutiae);
        aSerializer.WriteInt32("Quality", Quality);
        aSerializer.Write("Template", Template, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
        aSerializer.Write("TemplateImage", TemplateImage, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
      }
    }
  }
  
}
