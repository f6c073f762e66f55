namespace OCAdapter.OCService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SourceInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SourceInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool ActiveField;
        
        private bool BrowseDirectField;
        
        private string BrowseURLField;

        private CameraInfo CameraField;
        
        private string GUIDField;
        
        private bool IsLicensedField;
        
        private string LabelField;
        
        private bool LiveDirectField;
        
        private string LiveURLField;

        private MicrophoneInfo MicrophoneField;
        
        private int ServerIDField;
        
        private int SourceIDField;
        
        private int SourceTypeIDField;

        private SpeakerInfo SpeakerField;
        
        private string TimeLineURLField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                this.ActiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BrowseDirect {
            get {
                return this.BrowseDirectField;
            }
            set {
                this.BrowseDirectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BrowseURL {
            get {
                return this.BrowseURLField;
            }
            set {
                this.BrowseURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CameraInfo Camera {
            get {
                return this.CameraField;
            }
            set {
                this.CameraField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                this.GUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLicensed {
            get {
                return this.IsLicensedField;
            }
            set {
                this.IsLicensedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                this.LabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LiveDirect {
            get {
                return this.LiveDirectField;
            }
            set {
                this.LiveDirectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LiveURL {
            get {
                return this.LiveURLField;
            }
            set {
                this.LiveURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MicrophoneInfo Microphone {
            get {
                return this.MicrophoneField;
            }
            set {
                this.MicrophoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServerID {
            get {
                return this.ServerIDField;
            }
            set {
                this.ServerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceID {
            get {
                return this.SourceIDField;
            }
            set {
                this.SourceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceTypeID {
            get {
                return this.SourceTypeIDField;
            }
            set {
                this.SourceTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SpeakerInfo Speaker {
            get {
                return this.SpeakerField;
            }
            set {
                this.SpeakerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeLineURL {
            get {
                return this.TimeLineURLField;
            }
            set {
                this.TimeLineURLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class CameraInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool AbsolutePanTiltField;
        
        private bool AbsoluteZoomField;
        
        private string AltLabelField;
        
        private bool BoxZoomField;
        
        private bool BrightnessField;
        
        private bool BrowseModeField;
        
        private bool BufferedLiveField;
        
        private int CameraIDField;
        
        private System.Nullable<int> CameraOrientationField;
        
        private bool ClickToCenterField;
        
        private string CommentField;
        
        private bool CorridorFormatField;
        
        private bool DirectAccessForLiveField;
        
        private string DirectAccessURLField;
        
        private bool HasPTZField;
        
        private bool ImmervisionEnabledField;
        
        private bool IrisField;
        
        private bool JoystickField;
        
        private System.Nullable<int> LensTypeIDField;
        
        private LensTypeInfo LensTypesField;
        
        private bool LiveModeField;
        
        private string[] LookupIdsField;
        
        private bool ManualFocusField;
        
        private MaskInfo PrivacyMaskField;
        
        private bool RelativePanTiltField;
        
        private bool RelativeZoomField;
        
        private bool SaturationField;
        
        private bool ShutterSpeedField;
        
        private bool StartRecordingField;
        
        private bool TogglePatrollingField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AbsolutePanTilt {
            get {
                return this.AbsolutePanTiltField;
            }
            set {
                this.AbsolutePanTiltField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AbsoluteZoom {
            get {
                return this.AbsoluteZoomField;
            }
            set {
                this.AbsoluteZoomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AltLabel {
            get {
                return this.AltLabelField;
            }
            set {
                this.AltLabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoxZoom {
            get {
                return this.BoxZoomField;
            }
            set {
                this.BoxZoomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Brightness {
            get {
                return this.BrightnessField;
            }
            set {
                this.BrightnessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BrowseMode {
            get {
                return this.BrowseModeField;
            }
            set {
                this.BrowseModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BufferedLive {
            get {
                return this.BufferedLiveField;
            }
            set {
                this.BufferedLiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CameraID {
            get {
                return this.CameraIDField;
            }
            set {
                this.CameraIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CameraOrientation {
            get {
                return this.CameraOrientationField;
            }
            set {
                this.CameraOrientationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ClickToCenter {
            get {
                return this.ClickToCenterField;
            }
            set {
                this.ClickToCenterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                this.CommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CorridorFormat {
            get {
                return this.CorridorFormatField;
            }
            set {
                this.CorridorFormatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DirectAccessForLive {
            get {
                return this.DirectAccessForLiveField;
            }
            set {
                this.DirectAccessForLiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DirectAccessURL {
            get {
                return this.DirectAccessURLField;
            }
            set {
                this.DirectAccessURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasPTZ {
            get {
                return this.HasPTZField;
            }
            set {
                this.HasPTZField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ImmervisionEnabled {
            get {
                return this.ImmervisionEnabledField;
            }
            set {
                this.ImmervisionEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Iris {
            get {
                return this.IrisField;
            }
            set {
                this.IrisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Joystick {
            get {
                return this.JoystickField;
            }
            set {
                this.JoystickField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LensTypeID {
            get {
                return this.LensTypeIDField;
            }
            set {
                this.LensTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LensTypeInfo LensTypes {
            get {
                return this.LensTypesField;
            }
            set {
                this.LensTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LiveMode {
            get {
                return this.LiveModeField;
            }
            set {
                this.LiveModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] LookupIds {
            get {
                return this.LookupIdsField;
            }
            set {
                this.LookupIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ManualFocus {
            get {
                return this.ManualFocusField;
            }
            set {
                this.ManualFocusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MaskInfo PrivacyMask {
            get {
                return this.PrivacyMaskField;
            }
            set {
                this.PrivacyMaskField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RelativePanTilt {
            get {
                return this.RelativePanTiltField;
            }
            set {
                this.RelativePanTiltField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RelativeZoom {
            get {
                return this.RelativeZoomField;
            }
            set {
                this.RelativeZoomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Saturation {
            get {
                return this.SaturationField;
            }
            set {
                this.SaturationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShutterSpeed {
            get {
                return this.ShutterSpeedField;
            }
            set {
                this.ShutterSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StartRecording {
            get {
                return this.StartRecordingField;
            }
            set {
                this.StartRecordingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TogglePatrolling {
            get {
                return this.TogglePatrollingField;
            }
            set {
                this.TogglePatrollingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MicrophoneInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class MicrophoneInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> CodecIDField;
        
        private int MicrophoneIDField;
        
        private string MicrophoneParentCamGUIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodecID {
            get {
                return this.CodecIDField;
            }
            set {
                this.CodecIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MicrophoneID {
            get {
                return this.MicrophoneIDField;
            }
            set {
                this.MicrophoneIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MicrophoneParentCamGUID {
            get {
                return this.MicrophoneParentCamGUIDField;
            }
            set {
                this.MicrophoneParentCamGUIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpeakerInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SpeakerInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<int> CodecIDField;
        
        private int SpeakerIDField;
        
        private string SpeakerParentCamGUIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodecID {
            get {
                return this.CodecIDField;
            }
            set {
                this.CodecIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SpeakerID {
            get {
                return this.SpeakerIDField;
            }
            set {
                this.SpeakerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpeakerParentCamGUID {
            get {
                return this.SpeakerParentCamGUIDField;
            }
            set {
                this.SpeakerParentCamGUIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LensTypeInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class LensTypeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int LensTypeIDField;
        
        private string LensTypeNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LensTypeID {
            get {
                return this.LensTypeIDField;
            }
            set {
                this.LensTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LensTypeName {
            get {
                return this.LensTypeNameField;
            }
            set {
                this.LensTypeNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaskInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class MaskInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int FK_CamIDField;
        
        private int IDField;
        
        private bool IsOcularisMaskField;
        
        private string PolygonPointsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FK_CamID {
            get {
                return this.FK_CamIDField;
            }
            set {
                this.FK_CamIDField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOcularisMask {
            get {
                return this.IsOcularisMaskField;
            }
            set {
                this.IsOcularisMaskField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PolygonPoints {
            get {
                return this.PolygonPointsField;
            }
            set {
                this.PolygonPointsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InternalAddressToServerInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class InternalAddressToServerInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int InternalAddressToServerIDField;
        
        private string InternalAddressToServerIPAddressField;
        
        private int InternalAddressToServerServerIDField;
        
        private string InternalAddressToServerSubnetMaskField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InternalAddressToServerID {
            get {
                return this.InternalAddressToServerIDField;
            }
            set {
                this.InternalAddressToServerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InternalAddressToServerIPAddress {
            get {
                return this.InternalAddressToServerIPAddressField;
            }
            set {
                this.InternalAddressToServerIPAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InternalAddressToServerServerID {
            get {
                return this.InternalAddressToServerServerIDField;
            }
            set {
                this.InternalAddressToServerServerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InternalAddressToServerSubnetMask {
            get {
                return this.InternalAddressToServerSubnetMaskField;
            }
            set {
                this.InternalAddressToServerSubnetMaskField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IPPoolsInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class IPPoolsInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private IPAddressEntryInfo[] IPAddressEntriesField;
        
        private int IPPoolsIDField;
        
        private string IPPoolsNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IPAddressEntryInfo[] IPAddressEntries {
            get {
                return this.IPAddressEntriesField;
            }
            set {
                this.IPAddressEntriesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IPPoolsID {
            get {
                return this.IPPoolsIDField;
            }
            set {
                this.IPPoolsIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IPPoolsName {
            get {
                return this.IPPoolsNameField;
            }
            set {
                this.IPPoolsNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IPAddressEntryInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class IPAddressEntryInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IPAddressEntryIDField;
        
        private string IPAddressEntryIPAddressField;
        
        private int IPAddressEntryIPPoolIDField;
        
        private int IPAddressEntryPoolTypeIDField;
        
        private string IPAddressEntrySubnetMaskField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IPAddressEntryID {
            get {
                return this.IPAddressEntryIDField;
            }
            set {
                this.IPAddressEntryIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IPAddressEntryIPAddress {
            get {
                return this.IPAddressEntryIPAddressField;
            }
            set {
                this.IPAddressEntryIPAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IPAddressEntryIPPoolID {
            get {
                return this.IPAddressEntryIPPoolIDField;
            }
            set {
                this.IPAddressEntryIPPoolIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IPAddressEntryPoolTypeID {
            get {
                return this.IPAddressEntryPoolTypeIDField;
            }
            set {
                this.IPAddressEntryPoolTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IPAddressEntrySubnetMask {
            get {
                return this.IPAddressEntrySubnetMaskField;
            }
            set {
                this.IPAddressEntrySubnetMaskField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraFilterInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class CameraFilterInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int CameraFilterIDField;
        
        private string CameraFilterLabelField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CameraFilterID {
            get {
                return this.CameraFilterIDField;
            }
            set {
                this.CameraFilterIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CameraFilterLabel {
            get {
                return this.CameraFilterLabelField;
            }
            set {
                this.CameraFilterLabelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AlertInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class AlertInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string GUIDField;
        
        private bool HasHistoryField;
        
        private bool IsManualField;
        
        private bool IsRealtimeField;
        
        private int TableIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                this.GUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasHistory {
            get {
                return this.HasHistoryField;
            }
            set {
                this.HasHistoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsManual {
            get {
                return this.IsManualField;
            }
            set {
                this.IsManualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRealtime {
            get {
                return this.IsRealtimeField;
            }
            set {
                this.IsRealtimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TableID {
            get {
                return this.TableIDField;
            }
            set {
                this.TableIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SourceAssociationInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SourceAssociationInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Association[] AssociationsField;
        
        private int ParentSourceField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Association[] Associations {
            get {
                return this.AssociationsField;
            }
            set {
                this.AssociationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParentSource {
            get {
                return this.ParentSourceField;
            }
            set {
                this.ParentSourceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Association", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class Association : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ChildSourceIDField;
        
        private bool HideImplicitAssociationField;
        
        private bool ImplicitAssociationField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChildSourceID {
            get {
                return this.ChildSourceIDField;
            }
            set {
                this.ChildSourceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HideImplicitAssociation {
            get {
                return this.HideImplicitAssociationField;
            }
            set {
                this.HideImplicitAssociationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ImplicitAssociation {
            get {
                return this.ImplicitAssociationField;
            }
            set {
                this.ImplicitAssociationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraGroupInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class CameraGroupInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int CameraGroupIDField;
        
        private string CameraGroupNameField;
        
        private int CameraGroupParentIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CameraGroupID {
            get {
                return this.CameraGroupIDField;
            }
            set {
                this.CameraGroupIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CameraGroupName {
            get {
                return this.CameraGroupNameField;
            }
            set {
                this.CameraGroupNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CameraGroupParentID {
            get {
                return this.CameraGroupParentIDField;
            }
            set {
                this.CameraGroupParentIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SourceToCameraGroupInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SourceToCameraGroupInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int SourceToCameraGroupCameraGroupIDField;
        
        private int SourceToCameraGroupIDField;
        
        private int SourceToCameraGroupSourceIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceToCameraGroupCameraGroupID {
            get {
                return this.SourceToCameraGroupCameraGroupIDField;
            }
            set {
                this.SourceToCameraGroupCameraGroupIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceToCameraGroupID {
            get {
                return this.SourceToCameraGroupIDField;
            }
            set {
                this.SourceToCameraGroupIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceToCameraGroupSourceID {
            get {
                return this.SourceToCameraGroupSourceIDField;
            }
            set {
                this.SourceToCameraGroupSourceIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServerAssociation", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class ServerAssociation : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ServerIDField;
        
        private SourceAssociationInfo[] SourceAssociationsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServerID {
            get {
                return this.ServerIDField;
            }
            set {
                this.ServerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SourceAssociationInfo[] SourceAssociations {
            get {
                return this.SourceAssociationsField;
            }
            set {
                this.SourceAssociationsField = value;
            }
        }
    }
}
