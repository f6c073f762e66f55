namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Milestone_DVR {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class SpeakerSecurityInfo {
        private bool liveField;
        
        private bool browseField;
        
        private bool speakField;
        
        private bool getSequencesField;
        
        private bool exportDatabaseField;
        
        private bool bookmarkViewField;
        
        private bool bookmarkAddField;
        
        private bool bookmarkEditField;
        
        private bool bookmarkDeleteField;
        
        /// <remarks/>
        public bool Live {
            get {
                return this.liveField;
            }
            set {
                this.liveField = value;
            }
        }
        
        /// <remarks/>
        public bool Browse {
            get {
                return this.browseField;
            }
            set {
                this.browseField = value;
            }
        }
        
        /// <remarks/>
        public bool Speak {
            get {
                return this.speakField;
            }
            set {
                this.speakField = value;
            }
        }
        
        /// <remarks/>
        public bool GetSequences {
            get {
                return this.getSequencesField;
            }
            set {
                this.getSequencesField = value;
            }
        }
        
        /// <remarks/>
        public bool ExportDatabase {
            get {
                return this.exportDatabaseField;
            }
            set {
                this.exportDatabaseField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkView {
            get {
                return this.bookmarkViewField;
            }
            set {
                this.bookmarkViewField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkAdd {
            get {
                return this.bookmarkAddField;
            }
            set {
                this.bookmarkAddField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkEdit {
            get {
                return this.bookmarkEditField;
            }
            set {
                this.bookmarkEditField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkDelete {
            get {
                return this.bookmarkDeleteField;
            }
            set {
                this.bookmarkDeleteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class InputSecurityInfo {
        private bool readInputField;
        
        /// <remarks/>
        public bool ReadInput {
            get {
                return this.readInputField;
            }
            set {
                this.readInputField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class OutputSecurityInfo {
        private bool activateField;
        
        /// <remarks/>
        public bool Activate {
            get {
                return this.activateField;
            }
            set {
                this.activateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class MicrophoneSecurityInfo {
        private bool liveField;
        
        private bool browseField;
        
        private bool getSequencesField;
        
        private bool exportDatabaseField;
        
        private bool bookmarkViewField;
        
        private bool bookmarkAddField;
        
        private bool bookmarkEditField;
        
        private bool bookmarkDeleteField;
        
        /// <remarks/>
        public bool Live {
            get {
                return this.liveField;
            }
            set {
                this.liveField = value;
            }
        }
        
        /// <remarks/>
        public bool Browse {
            get {
                return this.browseField;
            }
            set {
                this.browseField = value;
            }
        }
        
        /// <remarks/>
        public bool GetSequences {
            get {
                return this.getSequencesField;
            }
            set {
                this.getSequencesField = value;
            }
        }
        
        /// <remarks/>
        public bool ExportDatabase {
            get {
                return this.exportDatabaseField;
            }
            set {
                this.exportDatabaseField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkView {
            get {
                return this.bookmarkViewField;
            }
            set {
                this.bookmarkViewField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkAdd {
            get {
                return this.bookmarkAddField;
            }
            set {
                this.bookmarkAddField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkEdit {
            get {
                return this.bookmarkEditField;
            }
            set {
                this.bookmarkEditField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkDelete {
            get {
                return this.bookmarkDeleteField;
            }
            set {
                this.bookmarkDeleteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class ImmerVisionInfo {
        private string lensProfileRplField;
        
        private string lensProfileNameField;
        
        private string lensProfileDataField;
        
        /// <remarks/>
        public string LensProfileRpl {
            get {
                return this.lensProfileRplField;
            }
            set {
                this.lensProfileRplField = value;
            }
        }
        
        /// <remarks/>
        public string LensProfileName {
            get {
                return this.lensProfileNameField;
            }
            set {
                this.lensProfileNameField = value;
            }
        }
        
        /// <remarks/>
        public string LensProfileData {
            get {
                return this.lensProfileDataField;
            }
            set {
                this.lensProfileDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class PanoramicLensInfo {
        private bool panoramicLensEnabledField;
        
        private string panoramicLensTypeField;
        
        private string cameraMountField;
        
        private ImmerVisionInfo immerVisionField;
        
        /// <remarks/>
        public bool PanoramicLensEnabled {
            get {
                return this.panoramicLensEnabledField;
            }
            set {
                this.panoramicLensEnabledField = value;
            }
        }
        
        /// <remarks/>
        public string PanoramicLensType {
            get {
                return this.panoramicLensTypeField;
            }
            set {
                this.panoramicLensTypeField = value;
            }
        }
        
        /// <remarks/>
        public string CameraMount {
            get {
                return this.cameraMountField;
            }
            set {
                this.cameraMountField = value;
            }
        }
        
        /// <remarks/>
        public ImmerVisionInfo ImmerVision {
            get {
                return this.immerVisionField;
            }
            set {
                this.immerVisionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class HemisphereInfo {
        private double radiusXField;
        
        private double radiusYField;
        
        private double centerXField;
        
        private double centerYField;
        
        /// <remarks/>
        public double RadiusX {
            get {
                return this.radiusXField;
            }
            set {
                this.radiusXField = value;
            }
        }
        
        /// <remarks/>
        public double RadiusY {
            get {
                return this.radiusYField;
            }
            set {
                this.radiusYField = value;
            }
        }
        
        /// <remarks/>
        public double CenterX {
            get {
                return this.centerXField;
            }
            set {
                this.centerXField = value;
            }
        }
        
        /// <remarks/>
        public double CenterY {
            get {
                return this.centerYField;
            }
            set {
                this.centerYField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class IpixInfo {
        private bool ipixEnabledField;
        
        private HemisphereInfo hemisphereField;
        
        private PositionInfo homepositionField;
        
        private bool ceilingMountedField;
        
        /// <remarks/>
        public bool IpixEnabled {
            get {
                return this.ipixEnabledField;
            }
            set {
                this.ipixEnabledField = value;
            }
        }
        
        /// <remarks/>
        public HemisphereInfo Hemisphere {
            get {
                return this.hemisphereField;
            }
            set {
                this.hemisphereField = value;
            }
        }
        
        /// <remarks/>
        public PositionInfo Homeposition {
            get {
                return this.homepositionField;
            }
            set {
                this.homepositionField = value;
            }
        }
        
        /// <remarks/>
        public bool CeilingMounted {
            get {
                return this.ceilingMountedField;
            }
            set {
                this.ceilingMountedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class PositionInfo {
        private double panField;
        
        private double tiltField;
        
        private double zoomField;
        
        /// <remarks/>
        public double Pan {
            get {
                return this.panField;
            }
            set {
                this.panField = value;
            }
        }
        
        /// <remarks/>
        public double Tilt {
            get {
                return this.tiltField;
            }
            set {
                this.tiltField = value;
            }
        }
        
        /// <remarks/>
        public double Zoom {
            get {
                return this.zoomField;
            }
            set {
                this.zoomField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class CapabilityInfo {
        private System.Guid capabilityIdField;
        
        private string nameField;
        
        private bool absoluteField;
        
        private bool relativeField;
        
        private bool startField;
        
        private bool stopField;
        
        private bool speedField;
        
        private bool automaticField;
        
        /// <remarks/>
        public System.Guid CapabilityId {
            get {
                return this.capabilityIdField;
            }
            set {
                this.capabilityIdField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public bool Absolute {
            get {
                return this.absoluteField;
            }
            set {
                this.absoluteField = value;
            }
        }
        
        /// <remarks/>
        public bool Relative {
            get {
                return this.relativeField;
            }
            set {
                this.relativeField = value;
            }
        }
        
        /// <remarks/>
        public bool Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        /// <remarks/>
        public bool Stop {
            get {
                return this.stopField;
            }
            set {
                this.stopField = value;
            }
        }
        
        /// <remarks/>
        public bool Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        /// <remarks/>
        public bool Automatic {
            get {
                return this.automaticField;
            }
            set {
                this.automaticField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class PresetInfo {
        private string nameField;
        
        private PositionInfo positionField;
        
        private string shortcutField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public PositionInfo Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        public string Shortcut {
            get {
                return this.shortcutField;
            }
            set {
                this.shortcutField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class PtzInfo {
        private bool ptzEnabledField;
        
        private PresetInfo[] presetsField;
        
        private CapabilityInfo[] capabilitiesField;
        
        private bool isCenterOnPositionInViewSupportedField;
        
        private bool isPtzCenterAndZoomToRectangleSupportedField;
        
        private bool isPtzHomeSupportedField;
        
        private bool isPtzDiagonalSupportedField;
        
        /// <remarks/>
        public bool PtzEnabled {
            get {
                return this.ptzEnabledField;
            }
            set {
                this.ptzEnabledField = value;
            }
        }
        
        /// <remarks/>
        public PresetInfo[] Presets {
            get {
                return this.presetsField;
            }
            set {
                this.presetsField = value;
            }
        }
        
        /// <remarks/>
        public CapabilityInfo[] Capabilities {
            get {
                return this.capabilitiesField;
            }
            set {
                this.capabilitiesField = value;
            }
        }
        
        /// <remarks/>
        public bool IsCenterOnPositionInViewSupported {
            get {
                return this.isCenterOnPositionInViewSupportedField;
            }
            set {
                this.isCenterOnPositionInViewSupportedField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPtzCenterAndZoomToRectangleSupported {
            get {
                return this.isPtzCenterAndZoomToRectangleSupportedField;
            }
            set {
                this.isPtzCenterAndZoomToRectangleSupportedField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPtzHomeSupported {
            get {
                return this.isPtzHomeSupportedField;
            }
            set {
                this.isPtzHomeSupportedField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPtzDiagonalSupported {
            get {
                return this.isPtzDiagonalSupportedField;
            }
            set {
                this.isPtzDiagonalSupportedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class PtzSecurityInfo {
        private bool manualControlField;
        
        private bool presetControlField;
        
        /// <remarks/>
        public bool ManualControl {
            get {
                return this.manualControlField;
            }
            set {
                this.manualControlField = value;
            }
        }
        
        /// <remarks/>
        public bool PresetControl {
            get {
                return this.presetControlField;
            }
            set {
                this.presetControlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class CameraSecurityInfo {
        private bool liveField;
        
        private bool browseField;
        
        private bool exportAviField;
        
        private bool exportJpegField;
        
        private bool smartSearchField;
        
        private bool getSequencesField;
        
        private bool exportDatabaseField;
        
        private bool startRecordingField;
        
        private PtzSecurityInfo ptzSecurityField;
        
        private bool bookmarkViewField;
        
        private bool bookmarkAddField;
        
        private bool bookmarkEditField;
        
        private bool bookmarkDeleteField;
        
        /// <remarks/>
        public bool Live {
            get {
                return this.liveField;
            }
            set {
                this.liveField = value;
            }
        }
        
        /// <remarks/>
        public bool Browse {
            get {
                return this.browseField;
            }
            set {
                this.browseField = value;
            }
        }
        
        /// <remarks/>
        public bool ExportAvi {
            get {
                return this.exportAviField;
            }
            set {
                this.exportAviField = value;
            }
        }
        
        /// <remarks/>
        public bool ExportJpeg {
            get {
                return this.exportJpegField;
            }
            set {
                this.exportJpegField = value;
            }
        }
        
        /// <remarks/>
        public bool SmartSearch {
            get {
                return this.smartSearchField;
            }
            set {
                this.smartSearchField = value;
            }
        }
        
        /// <remarks/>
        public bool GetSequences {
            get {
                return this.getSequencesField;
            }
            set {
                this.getSequencesField = value;
            }
        }
        
        /// <remarks/>
        public bool ExportDatabase {
            get {
                return this.exportDatabaseField;
            }
            set {
                this.exportDatabaseField = value;
            }
        }
        
        /// <remarks/>
        public bool StartRecording {
            get {
                return this.startRecordingField;
            }
            set {
                this.startRecordingField = value;
            }
        }
        
        /// <remarks/>
        public PtzSecurityInfo PtzSecurity {
            get {
                return this.ptzSecurityField;
            }
            set {
                this.ptzSecurityField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkView {
            get {
                return this.bookmarkViewField;
            }
            set {
                this.bookmarkViewField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkAdd {
            get {
                return this.bookmarkAddField;
            }
            set {
                this.bookmarkAddField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkEdit {
            get {
                return this.bookmarkEditField;
            }
            set {
                this.bookmarkEditField = value;
            }
        }
        
        /// <remarks/>
        public bool BookmarkDelete {
            get {
                return this.bookmarkDeleteField;
            }
            set {
                this.bookmarkDeleteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class StreamInfo {
        private System.Guid streamIdField;
        
        private string nameField;
        
        private bool defaultField;
        
        /// <remarks/>
        public System.Guid StreamId {
            get {
                return this.streamIdField;
            }
            set {
                this.streamIdField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public bool Default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CameraInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MicrophoneInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InputInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutputInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeakerInfo))]
    public abstract partial class DeviceInfo {
        private System.Guid recorderIdField;
        
        private System.Guid deviceIdField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string shortcutField;
        
        /// <remarks/>
        public System.Guid RecorderId {
            get {
                return this.recorderIdField;
            }
            set {
                this.recorderIdField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string Shortcut {
            get {
                return this.shortcutField;
            }
            set {
                this.shortcutField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class SpeakerInfo : DeviceInfo {
        private SpeakerSecurityInfo speakerSecurityField;
        
        private bool multicastEnabledField;
        
        /// <remarks/>
        public SpeakerSecurityInfo SpeakerSecurity {
            get {
                return this.speakerSecurityField;
            }
            set {
                this.speakerSecurityField = value;
            }
        }
        
        /// <remarks/>
        public bool MulticastEnabled {
            get {
                return this.multicastEnabledField;
            }
            set {
                this.multicastEnabledField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class InputInfo : DeviceInfo {
        private InputSecurityInfo inputSecurityField;
        
        /// <remarks/>
        public InputSecurityInfo InputSecurity {
            get {
                return this.inputSecurityField;
            }
            set {
                this.inputSecurityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class OutputInfo : DeviceInfo {
        private OutputSecurityInfo outputSecurityField;
        
        /// <remarks/>
        public OutputSecurityInfo OutputSecurity {
            get {
                return this.outputSecurityField;
            }
            set {
                this.outputSecurityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class MicrophoneInfo : DeviceInfo {
        private MicrophoneSecurityInfo microphoneSecurityField;
        
        private bool multicastEnabledField;
        
        /// <remarks/>
        public MicrophoneSecurityInfo MicrophoneSecurity {
            get {
                return this.microphoneSecurityField;
            }
            set {
                this.microphoneSecurityField = value;
            }
        }
        
        /// <remarks/>
        public bool MulticastEnabled {
            get {
                return this.multicastEnabledField;
            }
            set {
                this.multicastEnabledField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class CameraInfo : DeviceInfo {
        private double maxFPSField;
        
        private bool browsableStreamField;
        
        private StreamInfo[] streamsField;
        
        private CameraSecurityInfo cameraSecurityField;
        
        private PtzInfo ptzSettingsField;
        
        private IpixInfo ipixSettingsField;
        
        private PanoramicLensInfo panoramicLensSettingsField;
        
        private bool multicastEnabledField;
        
        /// <remarks/>
        public double MaxFPS {
            get {
                return this.maxFPSField;
            }
            set {
                this.maxFPSField = value;
            }
        }
        
        /// <remarks/>
        public bool BrowsableStream {
            get {
                return this.browsableStreamField;
            }
            set {
                this.browsableStreamField = value;
            }
        }
        
        /// <remarks/>
        public StreamInfo[] Streams {
            get {
                return this.streamsField;
            }
            set {
                this.streamsField = value;
            }
        }
        
        /// <remarks/>
        public CameraSecurityInfo CameraSecurity {
            get {
                return this.cameraSecurityField;
            }
            set {
                this.cameraSecurityField = value;
            }
        }
        
        /// <remarks/>
        public PtzInfo PtzSettings {
            get {
                return this.ptzSettingsField;
            }
            set {
                this.ptzSettingsField = value;
            }
        }
        
        /// <remarks/>
        public IpixInfo IpixSettings {
            get {
                return this.ipixSettingsField;
            }
            set {
                this.ipixSettingsField = value;
            }
        }
        
        /// <remarks/>
        public PanoramicLensInfo PanoramicLensSettings {
            get {
                return this.panoramicLensSettingsField;
            }
            set {
                this.panoramicLensSettingsField = value;
            }
        }
        
        /// <remarks/>
        public bool MulticastEnabled {
            get {
                return this.multicastEnabledField;
            }
            set {
                this.multicastEnabledField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class RecorderInfo {
        private System.Guid recorderIdField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string hostNameField;
        
        private string webServerUriField;
        
        private string timeZoneNameField;
        
        private int defaultRecordingTimeSecondsField;
        
        private string xmlEncodingField;
        
        private System.DateTime lastModifiedField;
        
        private CameraInfo[] camerasField;
        
        private InputInfo[] inputsField;
        
        private OutputInfo[] outputsField;
        
        private MicrophoneInfo[] microphonesField;
        
        private SpeakerInfo[] speakersField;
        
        /// <remarks/>
        public System.Guid RecorderId {
            get {
                return this.recorderIdField;
            }
            set {
                this.recorderIdField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string HostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        /// <remarks/>
        public string WebServerUri {
            get {
                return this.webServerUriField;
            }
            set {
                this.webServerUriField = value;
            }
        }
        
        /// <remarks/>
        public string TimeZoneName {
            get {
                return this.timeZoneNameField;
            }
            set {
                this.timeZoneNameField = value;
            }
        }
        
        /// <remarks/>
        public int DefaultRecordingTimeSeconds {
            get {
                return this.defaultRecordingTimeSecondsField;
            }
            set {
                this.defaultRecordingTimeSecondsField = value;
            }
        }
        
        /// <remarks/>
        public string XmlEncoding {
            get {
                return this.xmlEncodingField;
            }
            set {
                this.xmlEncodingField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
        
        /// <remarks/>
        public CameraInfo[] Cameras {
            get {
                return this.camerasField;
            }
            set {
                this.camerasField = value;
            }
        }
        
        /// <remarks/>
        public InputInfo[] Inputs {
            get {
                return this.inputsField;
            }
            set {
                this.inputsField = value;
            }
        }
        
        /// <remarks/>
        public OutputInfo[] Outputs {
            get {
                return this.outputsField;
            }
            set {
                this.outputsField = value;
            }
        }
        
        /// <remarks/>
        public MicrophoneInfo[] Microphones {
            get {
                return this.microphonesField;
            }
            set {
                this.microphonesField = value;
            }
        }
        
        /// <remarks/>
        public SpeakerInfo[] Speakers {
            get {
                return this.speakersField;
            }
            set {
                this.speakersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class ServerOption {
        private string keyField;
        
        private string valueField;
        
        /// <remarks/>
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class ConfigurationInfo {
        private System.Guid serverIdField;
        
        private string serverNameField;
        
        private string serverDescriptionField;
        
        private ServerOption[] serverOptionsField;
        
        private RecorderInfo[] recordersField;
        
        private ApplicationSecurityInfo applicationAccessField;
        
        private int failoverCheckIntervalField;
        
        private LicenseInfo[] licensesField;
        
        private DeviceMappingInfo[] deviceMappingsField;
        
        private CameraGroupInfo[] cameraGroupsField;
        
        private InputGroupInfo[] inputGroupsField;
        
        private OutputGroupInfo[] outputGroupsField;
        
        private MicrophoneGroupInfo[] microphoneGroupsField;
        
        private SpeakerGroupInfo[] speakerGroupsField;
        
        private EventTypeGroupInfo[] eventTypeGroupsField;
        
        private EventTypeInfo[] eventTypesField;
        
        private SystemEventTypeInfo[] systemEventTypesField;
        
        private AlertTypeGroupInfo[] alertTypeGroupsField;
        
        private AlertTypeInfo[] alertTypesField;
        
        private MatrixMonitorInfo[] matrixMonitorsField;
        
        private BookmarkSettingInfo bookmarkSettingsField;
        
        /// <remarks/>
        public System.Guid ServerId {
            get {
                return this.serverIdField;
            }
            set {
                this.serverIdField = value;
            }
        }
        
        /// <remarks/>
        public string ServerName {
            get {
                return this.serverNameField;
            }
            set {
                this.serverNameField = value;
            }
        }
        
        /// <remarks/>
        public string ServerDescription {
            get {
                return this.serverDescriptionField;
            }
            set {
                this.serverDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public ServerOption[] ServerOptions {
            get {
                return this.serverOptionsField;
            }
            set {
                this.serverOptionsField = value;
            }
        }
        
        /// <remarks/>
        public RecorderInfo[] Recorders {
            get {
                return this.recordersField;
            }
            set {
                this.recordersField = value;
            }
        }
        
        /// <remarks/>
        public ApplicationSecurityInfo ApplicationAccess {
            get {
                return this.applicationAccessField;
            }
            set {
                this.applicationAccessField = value;
            }
        }
        
        /// <remarks/>
        public int FailoverCheckInterval {
            get {
                return this.failoverCheckIntervalField;
            }
            set {
                this.failoverCheckIntervalField = value;
            }
        }
        
        /// <remarks/>
        public LicenseInfo[] Licenses {
            get {
                return this.licensesField;
            }
            set {
                this.licensesField = value;
            }
        }
        
        /// <remarks/>
        public DeviceMappingInfo[] DeviceMappings {
            get {
                return this.deviceMappingsField;
            }
            set {
                this.deviceMappingsField = value;
            }
        }
        
        /// <remarks/>
        public CameraGroupInfo[] CameraGroups {
            get {
                return this.cameraGroupsField;
            }
            set {
                this.cameraGroupsField = value;
            }
        }
        
        /// <remarks/>
        public InputGroupInfo[] InputGroups {
            get {
                return this.inputGroupsField;
            }
            set {
                this.inputGroupsField = value;
            }
        }
        
        /// <remarks/>
        public OutputGroupInfo[] OutputGroups {
            get {
                return this.outputGroupsField;
            }
            set {
                this.outputGroupsField = value;
            }
        }
        
        /// <remarks/>
        public MicrophoneGroupInfo[] MicrophoneGroups {
            get {
                return this.microphoneGroupsField;
            }
            set {
                this.microphoneGroupsField = value;
            }
        }
        
        /// <remarks/>
        public SpeakerGroupInfo[] SpeakerGroups {
            get {
                return this.speakerGroupsField;
            }
            set {
                this.speakerGroupsField = value;
            }
        }
        
        /// <remarks/>
        public EventTypeGroupInfo[] EventTypeGroups {
            get {
                return this.eventTypeGroupsField;
            }
            set {
                this.eventTypeGroupsField = value;
            }
        }
        
        /// <remarks/>
        public EventTypeInfo[] EventTypes {
            get {
                return this.eventTypesField;
            }
            set {
                this.eventTypesField = value;
            }
        }
        
        /// <remarks/>
        public SystemEventTypeInfo[] SystemEventTypes {
            get {
                return this.systemEventTypesField;
            }
            set {
                this.systemEventTypesField = value;
            }
        }
        
        /// <remarks/>
        public AlertTypeGroupInfo[] AlertTypeGroups {
            get {
                return this.alertTypeGroupsField;
            }
            set {
                this.alertTypeGroupsField = value;
            }
        }
        
        /// <remarks/>
        public AlertTypeInfo[] AlertTypes {
            get {
                return this.alertTypesField;
            }
            set {
                this.alertTypesField = value;
            }
        }
        
        /// <remarks/>
        public MatrixMonitorInfo[] MatrixMonitors {
            get {
                return this.matrixMonitorsField;
            }
            set {
                this.matrixMonitorsField = value;
            }
        }
        
        /// <remarks/>
        public BookmarkSettingInfo BookmarkSettings {
            get {
                return this.bookmarkSettingsField;
            }
            set {
                this.bookmarkSettingsField = value;
            }
        }
    }
}
