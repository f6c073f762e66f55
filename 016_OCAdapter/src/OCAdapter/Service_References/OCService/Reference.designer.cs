namespace OCAdapter.OCService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ViewTypeInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class ViewTypeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ViewTypePanePositionInfo[] PanePositionsField;
        
        private int ViewTypeIDField;
        
        private string ViewTypeNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ViewTypePanePositionInfo[] PanePositions {
            get {
                return this.PanePositionsField;
            }
            set {
                this.PanePositionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewTypeID {
            get {
                return this.ViewTypeIDField;
            }
            set {
                this.ViewTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewTypeName {
            get {
                return this.ViewTypeNameField;
            }
            set {
                this.ViewTypeNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ViewTypePanePositionInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class ViewTypePanePositionInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ViewTypePanePositionIDField;
        
        private int ViewTypePanePositionViewTypeIDField;
        
        private float ViewTypePanePositionXBottomRightField;
        
        private float ViewTypePanePositionXTopLeftField;
        
        private float ViewTypePanePositionYBottomRightField;
        
        private float ViewTypePanePositionYTopLeftField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewTypePanePositionID {
            get {
                return this.ViewTypePanePositionIDField;
            }
            set {
                this.ViewTypePanePositionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewTypePanePositionViewTypeID {
            get {
                return this.ViewTypePanePositionViewTypeIDField;
            }
            set {
                this.ViewTypePanePositionViewTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float ViewTypePanePositionXBottomRight {
            get {
                return this.ViewTypePanePositionXBottomRightField;
            }
            set {
                this.ViewTypePanePositionXBottomRightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float ViewTypePanePositionXTopLeft {
            get {
                return this.ViewTypePanePositionXTopLeftField;
            }
            set {
                this.ViewTypePanePositionXTopLeftField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float ViewTypePanePositionYBottomRight {
            get {
                return this.ViewTypePanePositionYBottomRightField;
            }
            set {
                this.ViewTypePanePositionYBottomRightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float ViewTypePanePositionYTopLeft {
            get {
                return this.ViewTypePanePositionYTopLeftField;
            }
            set {
                this.ViewTypePanePositionYTopLeftField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MapInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class MapInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string MapBaseConfigField;
        
        private int MapExtensionTypeIDField;
        
        private int MapIDField;
        
        private bool MapIsTilingField;
        
        private MapLayoutInfo MapLayoutField;
        
        private string MapLocationField;
        
        private string MapNameField;
        
        private string MapThumbFileField;
        
        private int MapThumbFileSizeField;
        
        private int MapTileIDMaxXField;
        
        private int MapTileIDMaxYField;
        
        private int MapTileSizeField;
        
        private string MapTilingErrorField;
        
        private System.DateTime MapUploadDateField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MapBaseConfig {
            get {
                return this.MapBaseConfigField;
            }
            set {
                this.MapBaseConfigField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapExtensionTypeID {
            get {
                return this.MapExtensionTypeIDField;
            }
            set {
                this.MapExtensionTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapID {
            get {
                return this.MapIDField;
            }
            set {
                this.MapIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MapIsTiling {
            get {
                return this.MapIsTilingField;
            }
            set {
                this.MapIsTilingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MapLayoutInfo MapLayout {
            get {
                return this.MapLayoutField;
            }
            set {
                this.MapLayoutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MapLocation {
            get {
                return this.MapLocationField;
            }
            set {
                this.MapLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MapName {
            get {
                return this.MapNameField;
            }
            set {
                this.MapNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MapThumbFile {
            get {
                return this.MapThumbFileField;
            }
            set {
                this.MapThumbFileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapThumbFileSize {
            get {
                return this.MapThumbFileSizeField;
            }
            set {
                this.MapThumbFileSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapTileIDMaxX {
            get {
                return this.MapTileIDMaxXField;
            }
            set {
                this.MapTileIDMaxXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapTileIDMaxY {
            get {
                return this.MapTileIDMaxYField;
            }
            set {
                this.MapTileIDMaxYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapTileSize {
            get {
                return this.MapTileSizeField;
            }
            set {
                this.MapTileSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MapTilingError {
            get {
                return this.MapTilingErrorField;
            }
            set {
                this.MapTilingErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime MapUploadDate {
            get {
                return this.MapUploadDateField;
            }
            set {
                this.MapUploadDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MapLayoutInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class MapLayoutInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string MapLayoutConfigField;
        
        private int MapLayoutIDField;
        
        private int MapLayoutMapIDField;
        
        private string MapLayoutNameField;
        
        private System.Nullable<int> MapLayoutParentMapLayoutIDField;
        
        private System.Nullable<int> MapLayoutUserGroupIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MapLayoutConfig {
            get {
                return this.MapLayoutConfigField;
            }
            set {
                this.MapLayoutConfigField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapLayoutID {
            get {
                return this.MapLayoutIDField;
            }
            set {
                this.MapLayoutIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapLayoutMapID {
            get {
                return this.MapLayoutMapIDField;
            }
            set {
                this.MapLayoutMapIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MapLayoutName {
            get {
                return this.MapLayoutNameField;
            }
            set {
                this.MapLayoutNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MapLayoutParentMapLayoutID {
            get {
                return this.MapLayoutParentMapLayoutIDField;
            }
            set {
                this.MapLayoutParentMapLayoutIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MapLayoutUserGroupID {
            get {
                return this.MapLayoutUserGroupIDField;
            }
            set {
                this.MapLayoutUserGroupIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtensionTypeInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class ExtensionTypeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ExtensionTypeIDField;
        
        private string ExtensionTypeNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExtensionTypeID {
            get {
                return this.ExtensionTypeIDField;
            }
            set {
                this.ExtensionTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtensionTypeName {
            get {
                return this.ExtensionTypeNameField;
            }
            set {
                this.ExtensionTypeNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MapDesign", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class MapDesign : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DesignField;
        
        private int IDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Design {
            get {
                return this.DesignField;
            }
            set {
                this.DesignField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MapActionInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class MapActionInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string MapActionConfigField;
        
        private int MapActionIDField;
        
        private string MapActionLabelField;
        
        private int MapActionUserGroupIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MapActionConfig {
            get {
                return this.MapActionConfigField;
            }
            set {
                this.MapActionConfigField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapActionID {
            get {
                return this.MapActionIDField;
            }
            set {
                this.MapActionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MapActionLabel {
            get {
                return this.MapActionLabelField;
            }
            set {
                this.MapActionLabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapActionUserGroupID {
            get {
                return this.MapActionUserGroupIDField;
            }
            set {
                this.MapActionUserGroupIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MapPinInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class MapPinInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int MapPinIDField;
        
        private int MapPinMapLayoutIDField;
        
        private string MapPinNameField;
        
        private int MapPinXField;
        
        private int MapPinYField;
        
        private int MapPinZField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapPinID {
            get {
                return this.MapPinIDField;
            }
            set {
                this.MapPinIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapPinMapLayoutID {
            get {
                return this.MapPinMapLayoutIDField;
            }
            set {
                this.MapPinMapLayoutIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MapPinName {
            get {
                return this.MapPinNameField;
            }
            set {
                this.MapPinNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapPinX {
            get {
                return this.MapPinXField;
            }
            set {
                this.MapPinXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapPinY {
            get {
                return this.MapPinYField;
            }
            set {
                this.MapPinYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapPinZ {
            get {
                return this.MapPinZField;
            }
            set {
                this.MapPinZField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MapShortcutInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class MapShortcutInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private MapPinInfo[] MapPinsField;
        
        private int MapShortcutIDField;
        
        private int MapShortcutMapPinIDField;
        
        private int MapShortcutParentMapLayoutIDField;
        
        private int MapShortcutUserGroupIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MapPinInfo[] MapPins {
            get {
                return this.MapPinsField;
            }
            set {
                this.MapPinsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapShortcutID {
            get {
                return this.MapShortcutIDField;
            }
            set {
                this.MapShortcutIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapShortcutMapPinID {
            get {
                return this.MapShortcutMapPinIDField;
            }
            set {
                this.MapShortcutMapPinIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapShortcutParentMapLayoutID {
            get {
                return this.MapShortcutParentMapLayoutIDField;
            }
            set {
                this.MapShortcutParentMapLayoutIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MapShortcutUserGroupID {
            get {
                return this.MapShortcutUserGroupIDField;
            }
            set {
                this.MapShortcutUserGroupIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SourceToMapLayoutInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SourceToMapLayoutInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string SourceToMapLayoutFOVField;
        
        private int SourceToMapLayoutIDField;
        
        private int SourceToMapLayoutMapLayoutIDField;
        
        private string SourceToMapLayoutPostitionField;
        
        private string SourceToMapLayoutRotationField;
        
        private string SourceToMapLayoutScaleField;
        
        private int SourceToMapLayoutSourceIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceToMapLayoutFOV {
            get {
                return this.SourceToMapLayoutFOVField;
            }
            set {
                this.SourceToMapLayoutFOVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceToMapLayoutID {
            get {
                return this.SourceToMapLayoutIDField;
            }
            set {
                this.SourceToMapLayoutIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceToMapLayoutMapLayoutID {
            get {
                return this.SourceToMapLayoutMapLayoutIDField;
            }
            set {
                this.SourceToMapLayoutMapLayoutIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceToMapLayoutPostition {
            get {
                return this.SourceToMapLayoutPostitionField;
            }
            set {
                this.SourceToMapLayoutPostitionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceToMapLayoutRotation {
            get {
                return this.SourceToMapLayoutRotationField;
            }
            set {
                this.SourceToMapLayoutRotationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceToMapLayoutScale {
            get {
                return this.SourceToMapLayoutScaleField;
            }
            set {
                this.SourceToMapLayoutScaleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceToMapLayoutSourceID {
            get {
                return this.SourceToMapLayoutSourceIDField;
            }
            set {
                this.SourceToMapLayoutSourceIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ViewToMapLayoutInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class ViewToMapLayoutInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ViewToMapLayoutIDField;
        
        private int ViewToMapLayoutMapLayoutIDField;
        
        private string ViewToMapLayoutPositionField;
        
        private string ViewToMapLayoutRotationField;
        
        private string ViewToMapLayoutScaleField;
        
        private int ViewToMapLayoutViewIDField;
        
        private string ViewToMapLayoutViewportContentsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewToMapLayoutID {
            get {
                return this.ViewToMapLayoutIDField;
            }
            set {
                this.ViewToMapLayoutIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewToMapLayoutMapLayoutID {
            get {
                return this.ViewToMapLayoutMapLayoutIDField;
            }
            set {
                this.ViewToMapLayoutMapLayoutIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewToMapLayoutPosition {
            get {
                return this.ViewToMapLayoutPositionField;
            }
            set {
                this.ViewToMapLayoutPositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewToMapLayoutRotation {
            get {
                return this.ViewToMapLayoutRotationField;
            }
            set {
                this.ViewToMapLayoutRotationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewToMapLayoutScale {
            get {
                return this.ViewToMapLayoutScaleField;
            }
            set {
                this.ViewToMapLayoutScaleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewToMapLayoutViewID {
            get {
                return this.ViewToMapLayoutViewIDField;
            }
            set {
                this.ViewToMapLayoutViewIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewToMapLayoutViewportContents {
            get {
                return this.ViewToMapLayoutViewportContentsField;
            }
            set {
                this.ViewToMapLayoutViewportContentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PolygonToMapLayoutInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class PolygonToMapLayoutInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string PolygonToMapLayoutAdditionalDetailField;
        
        private int PolygonToMapLayoutIDField;
        
        private int PolygonToMapLayoutMapLayoutIDField;
        
        private string PolygonToMapLayoutMapPinDetailField;
        
        private System.Nullable<int> PolygonToMapLayoutMapPinIDField;
        
        private System.Nullable<int> PolygonToMapLayoutObjectTypeField;
        
        private string PolygonToMapLayoutPositionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PolygonToMapLayoutAdditionalDetail {
            get {
                return this.PolygonToMapLayoutAdditionalDetailField;
            }
            set {
                this.PolygonToMapLayoutAdditionalDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PolygonToMapLayoutID {
            get {
                return this.PolygonToMapLayoutIDField;
            }
            set {
                this.PolygonToMapLayoutIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PolygonToMapLayoutMapLayoutID {
            get {
                return this.PolygonToMapLayoutMapLayoutIDField;
            }
            set {
                this.PolygonToMapLayoutMapLayoutIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PolygonToMapLayoutMapPinDetail {
            get {
                return this.PolygonToMapLayoutMapPinDetailField;
            }
            set {
                this.PolygonToMapLayoutMapPinDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PolygonToMapLayoutMapPinID {
            get {
                return this.PolygonToMapLayoutMapPinIDField;
            }
            set {
                this.PolygonToMapLayoutMapPinIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PolygonToMapLayoutObjectType {
            get {
                return this.PolygonToMapLayoutObjectTypeField;
            }
            set {
                this.PolygonToMapLayoutObjectTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PolygonToMapLayoutPosition {
            get {
                return this.PolygonToMapLayoutPositionField;
            }
            set {
                this.PolygonToMapLayoutPositionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BookmarkInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class BookmarkInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> BookmarkCaseIDField;
        
        private System.Nullable<int> BookmarkClassificationIDField;
        
        private string BookmarkCommentField;
        
        private BookmarkFileInfo[] BookmarkFilesField;
        
        private int BookmarkIDField;
        
        private System.DateTime BookmarkOccurredField;
        
        private System.DateTime BookmarkStartField;
        
        private System.DateTime BookmarkStopField;
        
        private TagToBookmarkInfo[] BookmarkTagsField;
        
        private int BookmarkUserIDField;
        
        private CaseInfo CaseField;
        
        private ClassificationInfo ClassificationField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BookmarkCaseID {
            get {
                return this.BookmarkCaseIDField;
            }
            set {
                this.BookmarkCaseIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BookmarkClassificationID {
            get {
                return this.BookmarkClassificationIDField;
            }
            set {
                this.BookmarkClassificationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BookmarkComment {
            get {
                return this.BookmarkCommentField;
            }
            set {
                this.BookmarkCommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookmarkFileInfo[] BookmarkFiles {
            get {
                return this.BookmarkFilesField;
            }
            set {
                this.BookmarkFilesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BookmarkID {
            get {
                return this.BookmarkIDField;
            }
            set {
                this.BookmarkIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BookmarkOccurred {
            get {
                return this.BookmarkOccurredField;
            }
            set {
                this.BookmarkOccurredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BookmarkStart {
            get {
                return this.BookmarkStartField;
            }
            set {
                this.BookmarkStartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BookmarkStop {
            get {
                return this.BookmarkStopField;
            }
            set {
                this.BookmarkStopField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TagToBookmarkInfo[] BookmarkTags {
            get {
                return this.BookmarkTagsField;
            }
            set {
                this.BookmarkTagsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BookmarkUserID {
            get {
                return this.BookmarkUserIDField;
            }
            set {
                this.BookmarkUserIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CaseInfo Case {
            get {
                return this.CaseField;
            }
            set {
                this.CaseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClassificationInfo Classification {
            get {
                return this.ClassificationField;
            }
            set {
                this.ClassificationField = value;
            }
        }
    }
}
