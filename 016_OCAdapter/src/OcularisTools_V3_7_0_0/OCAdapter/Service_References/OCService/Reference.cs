namespace OCAdapter.OCService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserGroupInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UserGroupInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private OCAdapter.OCService.UserPrivilegeMaskInfo GroupPrivilegesField;
        
        private int IDField;
        
        private string NameField;
        
        private OCAdapter.OCService.UserGroupToSiteInfo[] UserGroupToSitesField;
        
        private OCAdapter.OCService.UserInfo[] UsersField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OCAdapter.OCService.UserPrivilegeMaskInfo GroupPrivileges {
            get {
                return this.GroupPrivilegesField;
            }
            set {
                this.GroupPrivilegesField = value;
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
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OCAdapter.OCService.UserGroupToSiteInfo[] UserGroupToSites {
            get {
                return this.UserGroupToSitesField;
            }
            set {
                this.UserGroupToSitesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OCAdapter.OCService.UserInfo[] Users {
            get {
                return this.UsersField;
            }
            set {
                this.UsersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserGroupToSiteInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UserGroupToSiteInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private OCAdapter.OCService.SiteInfo SiteField;
        
        private int UserGroupToSiteIDField;
        
        private int UserGroupToSiteSiteIDField;
        
        private int UserGroupToSiteUserGroupIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OCAdapter.OCService.SiteInfo Site {
            get {
                return this.SiteField;
            }
            set {
                this.SiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserGroupToSiteID {
            get {
                return this.UserGroupToSiteIDField;
            }
            set {
                this.UserGroupToSiteIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserGroupToSiteSiteID {
            get {
                return this.UserGroupToSiteSiteIDField;
            }
            set {
                this.UserGroupToSiteSiteIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserGroupToSiteUserGroupID {
            get {
                return this.UserGroupToSiteUserGroupIDField;
            }
            set {
                this.UserGroupToSiteUserGroupIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserGroupSourcePrivilegeInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UserGroupSourcePrivilegeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private short UserGroupSourcePrivilegeBrowseLimitField;
        
        private bool UserGroupSourcePrivilegeCanChangeStreamField;
        
        private bool UserGroupSourcePrivilegeCanExportBookmarksField;
        
        private bool UserGroupSourcePrivilegeCanExportStillFramesField;
        
        private bool UserGroupSourcePrivilegeCanExportVideoField;
        
        private bool UserGroupSourcePrivilegeCanHearAudioField;
        
        private bool UserGroupSourcePrivilegeCanSpeakAudioField;
        
        private bool UserGroupSourcePrivilegeCanStartRecordingField;
        
        private bool UserGroupSourcePrivilegeCanTogglePatrollingField;
        
        private bool UserGroupSourcePrivilegeHasPTZField;
        
        private bool UserGroupSourcePrivilegeHasPlaybackField;
        
        private bool UserGroupSourcePrivilegeHasPresetsField;
        
        private bool UserGroupSourcePrivilegeHasPrivacyMaskField;
        
        private int UserGroupSourcePrivilegeIDField;
        
        private OCAdapter.OCService.SourceInfo UserGroupSourcePrivilegeSourceField;
        
        private int UserGroupSourcePrivilegeSourceIDField;
        
        private int UserGroupSourcePrivilegeUserGroupIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short UserGroupSourcePrivilegeBrowseLimit {
            get {
                return this.UserGroupSourcePrivilegeBrowseLimitField;
            }
            set {
                this.UserGroupSourcePrivilegeBrowseLimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeCanChangeStream {
            get {
                return this.UserGroupSourcePrivilegeCanChangeStreamField;
            }
            set {
                this.UserGroupSourcePrivilegeCanChangeStreamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeCanExportBookmarks {
            get {
                return this.UserGroupSourcePrivilegeCanExportBookmarksField;
            }
            set {
                this.UserGroupSourcePrivilegeCanExportBookmarksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeCanExportStillFrames {
            get {
                return this.UserGroupSourcePrivilegeCanExportStillFramesField;
            }
            set {
                this.UserGroupSourcePrivilegeCanExportStillFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeCanExportVideo {
            get {
                return this.UserGroupSourcePrivilegeCanExportVideoField;
            }
            set {
                this.UserGroupSourcePrivilegeCanExportVideoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeCanHearAudio {
            get {
                return this.UserGroupSourcePrivilegeCanHearAudioField;
            }
            set {
                this.UserGroupSourcePrivilegeCanHearAudioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeCanSpeakAudio {
            get {
                return this.UserGroupSourcePrivilegeCanSpeakAudioField;
            }
            set {
                this.UserGroupSourcePrivilegeCanSpeakAudioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeCanStartRecording {
            get {
                return this.UserGroupSourcePrivilegeCanStartRecordingField;
            }
            set {
                this.UserGroupSourcePrivilegeCanStartRecordingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeCanTogglePatrolling {
            get {
                return this.UserGroupSourcePrivilegeCanTogglePatrollingField;
            }
            set {
                this.UserGroupSourcePrivilegeCanTogglePatrollingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeHasPTZ {
            get {
                return this.UserGroupSourcePrivilegeHasPTZField;
            }
            set {
                this.UserGroupSourcePrivilegeHasPTZField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeHasPlayback {
            get {
                return this.UserGroupSourcePrivilegeHasPlaybackField;
            }
            set {
                this.UserGroupSourcePrivilegeHasPlaybackField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeHasPresets {
            get {
                return this.UserGroupSourcePrivilegeHasPresetsField;
            }
            set {
                this.UserGroupSourcePrivilegeHasPresetsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserGroupSourcePrivilegeHasPrivacyMask {
            get {
                return this.UserGroupSourcePrivilegeHasPrivacyMaskField;
            }
            set {
                this.UserGroupSourcePrivilegeHasPrivacyMaskField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserGroupSourcePrivilegeID {
            get {
                return this.UserGroupSourcePrivilegeIDField;
            }
            set {
                this.UserGroupSourcePrivilegeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OCAdapter.OCService.SourceInfo UserGroupSourcePrivilegeSource {
            get {
                return this.UserGroupSourcePrivilegeSourceField;
            }
            set {
                this.UserGroupSourcePrivilegeSourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserGroupSourcePrivilegeSourceID {
            get {
                return this.UserGroupSourcePrivilegeSourceIDField;
            }
            set {
                this.UserGroupSourcePrivilegeSourceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserGroupSourcePrivilegeUserGroupID {
            get {
                return this.UserGroupSourcePrivilegeUserGroupIDField;
            }
            set {
                this.UserGroupSourcePrivilegeUserGroupIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrivilegeGroupInfo", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PrivilegeGroupInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Drawing.Color BackgroundColorField;
        
        private int IDField;
        
        private string LabelField;
        
        private OCAdapter.OCService.CameraGroupPrivilegeSet PrivilegesField;
        
        private OCAdapter.OCService.SourceInfo[] SourcesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Drawing.Color BackgroundColor {
            get {
                return this.BackgroundColorField;
            }
            set {
                this.BackgroundColorField = value;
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
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                this.LabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OCAdapter.OCService.CameraGroupPrivilegeSet Privileges {
            get {
                return this.PrivilegesField;
            }
            set {
                this.PrivilegesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OCAdapter.OCService.SourceInfo[] Sources {
            get {
                return this.SourcesField;
            }
            set {
                this.SourcesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraGroupPrivilegeSet", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class CameraGroupPrivilegeSet : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool AllowAudioInField;
        
        private bool AllowAudioOutField;
        
        private bool AllowBrowseField;
        
        private bool AllowCreateBookmarksField;
        
        private bool AllowExportImagesField;
        
        private bool AllowExportVideoField;
        
        private bool AllowPTZJoystickField;
        
        private bool AllowPTZPausePatrolField;
        
        private bool AllowPTZPresetField;
        
        private bool AllowStartRecordingField;
        
        private int BrowseLimitField;
        
        private bool CanChangeStreamField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowAudioIn {
            get {
                return this.AllowAudioInField;
            }
            set {
                this.AllowAudioInField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowAudioOut {
            get {
                return this.AllowAudioOutField;
            }
            set {
                this.AllowAudioOutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowBrowse {
            get {
                return this.AllowBrowseField;
            }
            set {
                this.AllowBrowseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowCreateBookmarks {
            get {
                return this.AllowCreateBookmarksField;
            }
            set {
                this.AllowCreateBookmarksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowExportImages {
            get {
                return this.AllowExportImagesField;
            }
            set {
                this.AllowExportImagesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowExportVideo {
            get {
                return this.AllowExportVideoField;
            }
            set {
                this.AllowExportVideoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowPTZJoystick {
            get {
                return this.AllowPTZJoystickField;
            }
            set {
                this.AllowPTZJoystickField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowPTZPausePatrol {
            get {
                return this.AllowPTZPausePatrolField;
            }
            set {
                this.AllowPTZPausePatrolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowPTZPreset {
            get {
                return this.AllowPTZPresetField;
            }
            set {
                this.AllowPTZPresetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowStartRecording {
            get {
                return this.AllowStartRecordingField;
            }
            set {
                this.AllowStartRecordingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BrowseLimit {
            get {
                return this.BrowseLimitField;
            }
            set {
                this.BrowseLimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanChangeStream {
            get {
                return this.CanChangeStreamField;
            }
            set {
                this.CanChangeStreamField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ForeignKeyFault", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class ForeignKeyFault : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string MessageField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
    }
}
