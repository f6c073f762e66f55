using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace OCAdapter.OCService
{
    [DebuggerStepThrough]
    [DataContract(Name = "ViewGroupInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class ViewGroupInfo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int ParentID { get; set; }
        [DataMember]
        public int? ParentSharedViewGroupID { get; set; }
        [DataMember]
        public int UserGroupID { get; set; }
        [DataMember]
        public int ViewGroupType { get; set; }
        [DataMember]
        public ViewGroupInfo[] ViewGroups { get; set; }
        [DataMember]
        public ViewInfo[] Views { get; set; }
    }
    [DataContract(Name = "ViewInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class ViewInfo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public int ViewID { get; set; }
        [DataMember]
        public string ViewName { get; set; }
        [DataMember]
        public ViewPaneInfo[] ViewPanes { get; set; }
        [DataMember]
        public int? ViewParentSharedViewID { get; set; }
        [DataMember]
        public int ViewTypeID { get; set; }
        [DataMember]
        public int ViewViewGroupID { get; set; }
        [DataMember]
        public ViewPushVideoGroupInfo ViewPushVideoGroups { get; set; }
    }
    [DebuggerStepThrough]
    [DataContract(Name = "ViewPaneInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class ViewPaneInfo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public ViewBlackScreenInfo BlackScreen { get; set; }
        [DataMember]
        public ViewCarouselInfo Carousels { get; set; }
        [DataMember]
        public ViewHotSpotInfo HotSpot { get; set; }
        [DataMember]
        public ViewTypePanePositionInfo PanePostion { get; set; }
        [DataMember]
        public ViewPushVideoInfo PushVideo { get; set; }
        [DataMember]
        public int ViewPaneID { get; set; }
        [DataMember]
        public bool ViewPaneLockContent { get; set; }
        [DataMember]
        public int ViewPaneViewID { get; set; }
        [DataMember]
        public ViewWebPageImageInfo WebPageImage { get; set; }   
    }
}
