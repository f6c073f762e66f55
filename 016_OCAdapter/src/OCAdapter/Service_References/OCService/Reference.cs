namespace OCAdapter.OCService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseKeyInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class LicenseKeyInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int AccessControlActivatedField;
        
        private int AccessControlChannelCountField;
        
        private int AnalyticsActivatedField;
        
        private int AnalyticsChannelCountField;

        private int AxisCameraStationActivatedField;

        private int AxisCameraStationCountField;
        
        private System.DateTimeOffset ExpirationDateField;
        
        private int HDISChannelCountField;

        private bool HasBookmarkingField;

        private bool HasLocalVideoWallField;
        
        private bool HasRemoteVideoWallField;
        
        private bool HasReportingField;
        
        private bool HasSubscriptionField;

        private int InterconnectActivatedField;

        private int InterconnectCountField;

        private int LNVRCameraCountField;

        private int LNVRCamerasActivatedField;

        private int NetDVMSCameraCountField;

        private int NetDVMSCamerasActivatedField;

        private int NetDVRCameraCountField;
        
        private int NetDVRCamerasActivatedField;
        
        private int NetEVSCameraCountField;
        
        private int NetEVSCamerasActivatedField;
        
        private int NonOnSSINVRCameraCountField;
        
        private int OpenSightActivatedField;
        
        private int OpenSightCountField;
        
        private int PelcoCameraCountField;
        
        private int PelcoCamerasActivatedField;

        private int ProSightCameraCountField;

        private int ProSightCamerasActivatedField;

        private int ProductCodeField;

        private int ProductTypeField;
        
        private int RCLCameraCountField;
        
        private int RCLCamerasActivatedField;

        private int RemoteVideoWallActivatedField;

        private int RemoteVideoWallCountField;

        private int SynopsisActivatedField;

        private int SynopsisChannelCountField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessControlActivated {
            get {
                return this.AccessControlActivatedField;
            }
            set {
                this.AccessControlActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessControlChannelCount {
            get {
                return this.AccessControlChannelCountField;
            }
            set {
                this.AccessControlChannelCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnalyticsActivated {
            get {
                return this.AnalyticsActivatedField;
            }
            set {
                this.AnalyticsActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnalyticsChannelCount {
            get {
                return this.AnalyticsChannelCountField;
            }
            set {
                this.AnalyticsChannelCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AxisCameraStationActivated {
            get {
                return this.AxisCameraStationActivatedField;
            }
            set {
                this.AxisCameraStationActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AxisCameraStationCount {
            get {
                return this.AxisCameraStationCountField;
            }
            set {
                this.AxisCameraStationCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HDISChannelCount {
            get {
                return this.HDISChannelCountField;
            }
            set {
                this.HDISChannelCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasBookmarking {
            get {
                return this.HasBookmarkingField;
            }
            set {
                this.HasBookmarkingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasLocalVideoWall {
            get {
                return this.HasLocalVideoWallField;
            }
            set {
                this.HasLocalVideoWallField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasRemoteVideoWall {
            get {
                return this.HasRemoteVideoWallField;
            }
            set {
                this.HasRemoteVideoWallField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasReporting {
            get {
                return this.HasReportingField;
            }
            set {
                this.HasReportingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSubscription {
            get {
                return this.HasSubscriptionField;
            }
            set {
                this.HasSubscriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InterconnectActivated {
            get {
                return this.InterconnectActivatedField;
            }
            set {
                this.InterconnectActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InterconnectCount {
            get {
                return this.InterconnectCountField;
            }
            set {
                this.InterconnectCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LNVRCameraCount {
            get {
                return this.LNVRCameraCountField;
            }
            set {
                this.LNVRCameraCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LNVRCamerasActivated {
            get {
                return this.LNVRCamerasActivatedField;
            }
            set {
                this.LNVRCamerasActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NetDVMSCameraCount {
            get {
                return this.NetDVMSCameraCountField;
            }
            set {
                this.NetDVMSCameraCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NetDVMSCamerasActivated {
            get {
                return this.NetDVMSCamerasActivatedField;
            }
            set {
                this.NetDVMSCamerasActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NetDVRCameraCount {
            get {
                return this.NetDVRCameraCountField;
            }
            set {
                this.NetDVRCameraCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NetDVRCamerasActivated {
            get {
                return this.NetDVRCamerasActivatedField;
            }
            set {
                this.NetDVRCamerasActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NetEVSCameraCount {
            get {
                return this.NetEVSCameraCountField;
            }
            set {
                this.NetEVSCameraCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NetEVSCamerasActivated {
            get {
                return this.NetEVSCamerasActivatedField;
            }
            set {
                this.NetEVSCamerasActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NonOnSSINVRCameraCount {
            get {
                return this.NonOnSSINVRCameraCountField;
            }
            set {
                this.NonOnSSINVRCameraCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpenSightActivated {
            get {
                return this.OpenSightActivatedField;
            }
            set {
                this.OpenSightActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpenSightCount {
            get {
                return this.OpenSightCountField;
            }
            set {
                this.OpenSightCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PelcoCameraCount {
            get {
                return this.PelcoCameraCountField;
            }
            set {
                this.PelcoCameraCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PelcoCamerasActivated {
            get {
                return this.PelcoCamerasActivatedField;
            }
            set {
                this.PelcoCamerasActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProSightCameraCount {
            get {
                return this.ProSightCameraCountField;
            }
            set {
                this.ProSightCameraCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProSightCamerasActivated {
            get {
                return this.ProSightCamerasActivatedField;
            }
            set {
                this.ProSightCamerasActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductCode {
            get {
                return this.ProductCodeField;
            }
            set {
                this.ProductCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductType {
            get {
                return this.ProductTypeField;
            }
            set {
                this.ProductTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RCLCameraCount {
            get {
                return this.RCLCameraCountField;
            }
            set {
                this.RCLCameraCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RCLCamerasActivated {
            get {
                return this.RCLCamerasActivatedField;
            }
            set {
                this.RCLCamerasActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RemoteVideoWallActivated {
            get {
                return this.RemoteVideoWallActivatedField;
            }
            set {
                this.RemoteVideoWallActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RemoteVideoWallCount {
            get {
                return this.RemoteVideoWallCountField;
            }
            set {
                this.RemoteVideoWallCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SynopsisActivated {
            get {
                return this.SynopsisActivatedField;
            }
            set {
                this.SynopsisActivatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SynopsisChannelCount {
            get {
                return this.SynopsisChannelCountField;
            }
            set {
                this.SynopsisChannelCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SystemInfoInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SystemInfoInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int SystemInfoIDField;
        
        private string SystemInfoNameField;
        
        private string SystemInfoSettingField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SystemInfoID {
            get {
                return this.SystemInfoIDField;
            }
            set {
                this.SystemInfoIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SystemInfoName {
            get {
                return this.SystemInfoNameField;
            }
            set {
                this.SystemInfoNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SystemInfoSetting {
            get {
                return this.SystemInfoSettingField;
            }
            set {
                this.SystemInfoSettingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssetInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class AssetInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int AssetAssetTypeIDField;
        
        private int AssetIDField;
        
        private string AssetLocationField;
        
        private string AssetNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AssetAssetTypeID {
            get {
                return this.AssetAssetTypeIDField;
            }
            set {
                this.AssetAssetTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssetLocation {
            get {
                return this.AssetLocationField;
            }
            set {
                this.AssetLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssetName {
            get {
                return this.AssetNameField;
            }
            set {
                this.AssetNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ViewCarouselInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class ViewCarouselInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SourceToViewCarouselInfo[] SourceToViewCarouselsField;
        
        private int ViewCarouselAspectRatioIDField;
        
        private short ViewCarouselDwellTimeField;

        private int ViewCarouselFrameRateIDField;
        
        private int ViewCarouselIDField;

        private bool ViewCarouselKeepQualityField;

        private int ViewCarouselQualityIDField;

        private int ViewCarouselViewPaneIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OCAdapter.OCService.SourceToViewCarouselInfo[] SourceToViewCarousels {
            get {
                return this.SourceToViewCarouselsField;
            }
            set {
                this.SourceToViewCarouselsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewCarouselAspectRatioID {
            get {
                return this.ViewCarouselAspectRatioIDField;
            }
            set {
                this.ViewCarouselAspectRatioIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short ViewCarouselDwellTime {
            get {
                return this.ViewCarouselDwellTimeField;
            }
            set {
                this.ViewCarouselDwellTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewCarouselFrameRateID {
            get {
                return this.ViewCarouselFrameRateIDField;
            }
            set {
                this.ViewCarouselFrameRateIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewCarouselID {
            get {
                return this.ViewCarouselIDField;
            }
            set {
                this.ViewCarouselIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ViewCarouselKeepQuality {
            get {
                return this.ViewCarouselKeepQualityField;
            }
            set {
                this.ViewCarouselKeepQualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewCarouselQualityID {
            get {
                return this.ViewCarouselQualityIDField;
            }
            set {
                this.ViewCarouselQualityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewCarouselViewPaneID {
            get {
                return this.ViewCarouselViewPaneIDField;
            }
            set {
                this.ViewCarouselViewPaneIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SourceToViewCarouselInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SourceToViewCarouselInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int SourceToViewCarouselCarouselIDField;
        
        private short SourceToViewCarouselDwellTimeField;

        private int SourceToViewCarouselIDField;

        private byte SourceToViewCarouselSelectionIndexField;
        
        private int SourceToViewCarouselSourceIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceToViewCarouselCarouselID {
            get {
                return this.SourceToViewCarouselCarouselIDField;
            }
            set {
                this.SourceToViewCarouselCarouselIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short SourceToViewCarouselDwellTime {
            get {
                return this.SourceToViewCarouselDwellTimeField;
            }
            set {
                this.SourceToViewCarouselDwellTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceToViewCarouselID {
            get {
                return this.SourceToViewCarouselIDField;
            }
            set {
                this.SourceToViewCarouselIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte SourceToViewCarouselSelectionIndex {
            get {
                return this.SourceToViewCarouselSelectionIndexField;
            }
            set {
                this.SourceToViewCarouselSelectionIndexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceToViewCarouselSourceID {
            get {
                return this.SourceToViewCarouselSourceIDField;
            }
            set {
                this.SourceToViewCarouselSourceIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ViewHotSpotInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class ViewHotSpotInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ViewHotSpotAspectRatioIDField;
        
        private int ViewHotSpotFrameRateIDField;
        
        private int ViewHotSpotIDField;
        
        private bool ViewHotSpotKeepQualityField;
        
        private int ViewHotSpotQualityIDField;

        private int ViewHotSpotViewPaneIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewHotSpotAspectRatioID {
            get {
                return this.ViewHotSpotAspectRatioIDField;
            }
            set {
                this.ViewHotSpotAspectRatioIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewHotSpotFrameRateID {
            get {
                return this.ViewHotSpotFrameRateIDField;
            }
            set {
                this.ViewHotSpotFrameRateIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewHotSpotID {
            get {
                return this.ViewHotSpotIDField;
            }
            set {
                this.ViewHotSpotIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ViewHotSpotKeepQuality {
            get {
                return this.ViewHotSpotKeepQualityField;
            }
            set {
                this.ViewHotSpotKeepQualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewHotSpotQualityID {
            get {
                return this.ViewHotSpotQualityIDField;
            }
            set {
                this.ViewHotSpotQualityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewHotSpotViewPaneID {
            get {
                return this.ViewHotSpotViewPaneIDField;
            }
            set {
                this.ViewHotSpotViewPaneIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ViewPushVideoGroupInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class ViewPushVideoGroupInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ViewPushVideoInfo[] PushVideosField;

        private short ViewPushVideoGroupDwellTimeField;

        private int ViewPushVideoGroupIDField;

        private string ViewPushVideoGroupPasswordField;

        private string ViewPushVideoGroupPortField;
        
        private int ViewPushVideoGroupViewIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OCAdapter.OCService.ViewPushVideoInfo[] PushVideos {
            get {
                return this.PushVideosField;
            }
            set {
                this.PushVideosField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short ViewPushVideoGroupDwellTime {
            get {
                return this.ViewPushVideoGroupDwellTimeField;
            }
            set {
                this.ViewPushVideoGroupDwellTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewPushVideoGroupID {
            get {
                return this.ViewPushVideoGroupIDField;
            }
            set {
                this.ViewPushVideoGroupIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewPushVideoGroupPassword {
            get {
                return this.ViewPushVideoGroupPasswordField;
            }
            set {
                this.ViewPushVideoGroupPasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewPushVideoGroupPort {
            get {
                return this.ViewPushVideoGroupPortField;
            }
            set {
                this.ViewPushVideoGroupPortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewPushVideoGroupViewID {
            get {
                return this.ViewPushVideoGroupViewIDField;
            }
            set {
                this.ViewPushVideoGroupViewIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ViewPushVideoInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class ViewPushVideoInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private int ViewPushVideoAspectRatioIDField;

        private short ViewPushVideoDwellTimeField;

        private int ViewPushVideoFrameRateIDField;
        
        private int ViewPushVideoGroupIDField;

        private int ViewPushVideoIDField;

        private bool ViewPushVideoKeepQualityField;

        private int ViewPushVideoQualityIDField;
        
        private byte ViewPushVideoSelectionIndexField;
        
        private int ViewPushVideoViewPaneIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewPushVideoAspectRatioID {
            get {
                return this.ViewPushVideoAspectRatioIDField;
            }
            set {
                this.ViewPushVideoAspectRatioIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short ViewPushVideoDwellTime {
            get {
                return this.ViewPushVideoDwellTimeField;
            }
            set {
                this.ViewPushVideoDwellTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewPushVideoFrameRateID {
            get {
                return this.ViewPushVideoFrameRateIDField;
            }
            set {
                this.ViewPushVideoFrameRateIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewPushVideoGroupID {
            get {
                return this.ViewPushVideoGroupIDField;
            }
            set {
                this.ViewPushVideoGroupIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewPushVideoID {
            get {
                return this.ViewPushVideoIDField;
            }
            set {
                this.ViewPushVideoIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ViewPushVideoKeepQuality {
            get {
                return this.ViewPushVideoKeepQualityField;
            }
            set {
                this.ViewPushVideoKeepQualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewPushVideoQualityID {
            get {
                return this.ViewPushVideoQualityIDField;
            }
            set {
                this.ViewPushVideoQualityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte ViewPushVideoSelectionIndex {
            get {
                return this.ViewPushVideoSelectionIndexField;
            }
            set {
                this.ViewPushVideoSelectionIndexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewPushVideoViewPaneID {
            get {
                return this.ViewPushVideoViewPaneIDField;
            }
            set {
                this.ViewPushVideoViewPaneIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ViewWebPageImageInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class ViewWebPageImageInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ViewWebPageImageIDField;
        
        private string ViewWebPageImageLocationField;
        
        private bool ViewWebPageImageNavButtonsVisibleField;
        
        private int ViewWebPageImageViewPaneIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewWebPageImageID {
            get {
                return this.ViewWebPageImageIDField;
            }
            set {
                this.ViewWebPageImageIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewWebPageImageLocation {
            get {
                return this.ViewWebPageImageLocationField;
            }
            set {
                this.ViewWebPageImageLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ViewWebPageImageNavButtonsVisible {
            get {
                return this.ViewWebPageImageNavButtonsVisibleField;
            }
            set {
                this.ViewWebPageImageNavButtonsVisibleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewWebPageImageViewPaneID {
            get {
                return this.ViewWebPageImageViewPaneIDField;
            }
            set {
                this.ViewWebPageImageViewPaneIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ViewBlackScreenInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class ViewBlackScreenInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private bool ViewBlackScreenAcknowledgementRequiredField;

        private int ViewBlackScreenAspectRatioIDField;

        private short ViewBlackScreenDwellTimeField;

        private int ViewBlackScreenFrameRateIDField;

        private bool ViewBlackScreenHasAudibleAlertField;
        
        private int ViewBlackScreenIDField;
        
        private bool ViewBlackScreenKeepQualityField;
        
        private int ViewBlackScreenQualityIDField;
        
        private int ViewBlackScreenViewPaneIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ViewBlackScreenAcknowledgementRequired {
            get {
                return this.ViewBlackScreenAcknowledgementRequiredField;
            }
            set {
                this.ViewBlackScreenAcknowledgementRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewBlackScreenAspectRatioID {
            get {
                return this.ViewBlackScreenAspectRatioIDField;
            }
            set {
                this.ViewBlackScreenAspectRatioIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short ViewBlackScreenDwellTime {
            get {
                return this.ViewBlackScreenDwellTimeField;
            }
            set {
                this.ViewBlackScreenDwellTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewBlackScreenFrameRateID {
            get {
                return this.ViewBlackScreenFrameRateIDField;
            }
            set {
                this.ViewBlackScreenFrameRateIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ViewBlackScreenHasAudibleAlert {
            get {
                return this.ViewBlackScreenHasAudibleAlertField;
            }
            set {
                this.ViewBlackScreenHasAudibleAlertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewBlackScreenID {
            get {
                return this.ViewBlackScreenIDField;
            }
            set {
                this.ViewBlackScreenIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ViewBlackScreenKeepQuality {
            get {
                return this.ViewBlackScreenKeepQualityField;
            }
            set {
                this.ViewBlackScreenKeepQualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewBlackScreenQualityID {
            get {
                return this.ViewBlackScreenQualityIDField;
            }
            set {
                this.ViewBlackScreenQualityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewBlackScreenViewPaneID {
            get {
                return this.ViewBlackScreenViewPaneIDField;
            }
            set {
                this.ViewBlackScreenViewPaneIDField = value;
            }
        }
    }
}
