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
  /// Class definition for BadgeTemplate
  /// </summary>
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemotableAttribute(ActivatorClass=typeof(PrilaRio.dnaFusion.Flex.Companion.BadgeTemplate_Activator))]
  public class BadgeTemplate : RemObjects.SDK.Types.ComplexType
  {
    /// <summary>
    /// Internal data store for the Side1 property
    /// </summary>
    private RemObjects.SDK.Types.Binary __Side1;
    
    /// <summary>
    /// Internal data store for the Side2 property
    /// </summary>
    private RemObjects.SDK.Types.Binary __Side2;
    
    
    /// <summary>
    /// Gets or sets the Side1 property
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary Side1 {
      get {
        return __Side1;
      }
      set {
        // Every assignment raises a change notification, including the ones ReadComplex makes. The
        // setter does no equality check of its own.
        __Side1 = value;
        this.TriggerPropertyChanged("Side1");
      }
    }
    
    /// <summary>
    /// Gets or sets the Side2 property
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary Side2 {
      get {
        return __Side2;
      }
      set {
        __Side2 = value;
        this.TriggerPropertyChanged("Side2");
      }
    }
    
    /// <summary>
    /// Called when the type should read its properties
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
    {
      // Both branches read in the same order because Side1 and Side2 sort the same way by name as
      // by declaration. The strict branch follows declaration order and the other branch follows
      // name order.
      if (aSerializer.RecordStrictOrder) {
        Side1 = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("Side1", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
        Side2 = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("Side2", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      }
      else {
        Side1 = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("Side1", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
        Side2 = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("Side2", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      }
    }

    /// <summary>
    /// Called when the type should write its properties
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
    {
      // Each branch must write in the same order as the matching branch of ReadComplex. A new
      // field goes at the same position in both methods.
      if (aSerializer.RecordStrictOrder) {
        aSerializer.Write("Side1", Side1, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
        aSerializer.Write("Side2", Side2, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
      }
      else {
        aSerializer.Write("Side1", Side1, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
        aSerializer.Write("Side2", Side2, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
      }
    }
  }
  
}
