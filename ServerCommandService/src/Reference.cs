namespace ServerCommandService {
    /// <summary>
    /// Describes all the properties of a device.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.InputInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.MetadataDeviceInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.MicrophoneInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.OutputInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.SpeakerInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.CameraInfo))]
    public partial class DeviceInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double CoverageDepthField;
        
        private double CoverageDirectionField;
        
        private double CoverageFieldOfViewField;
        
        private string DescriptionField;
        
        private System.Guid DeviceIdField;
        
        private int DeviceIndexField;
        
        private string GisPointField;
        
        private System.Guid HardwareIdField;
        
        private int IconField;
        
        private string NameField;
        
        private System.Guid RecorderIdField;
        
        private string ShortNameField;
        
        private string ShortcutField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The depth of the coverage area.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CoverageDepth {
            get {
                return this.CoverageDepthField;
            }
            set {
                this.CoverageDepthField = value;
            }
        }
        
        /// <summary>
        /// The direction of the coverage area.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CoverageDirection {
            get {
                return this.CoverageDirectionField;
            }
            set {
                this.CoverageDirectionField = value;
            }
        }
        
        /// <summary>
        /// The field of view of the coverage area.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CoverageFieldOfView {
            get {
                return this.CoverageFieldOfViewField;
            }
            set {
                this.CoverageFieldOfViewField = value;
            }
        }
        
        /// <summary>
        /// A descriptive text describing the device. 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        /// <summary>
        /// The unique id of the device.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DeviceId {
            get {
                return this.DeviceIdField;
            }
            set {
                this.DeviceIdField = value;
            }
        }
        
        /// <summary>
        /// The device index used to identify if multiple devices are connected to the video 
        ///             device driver. This should be self discovery if possible. This property will later 
        ///             be removed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeviceIndex {
            get {
                return this.DeviceIndexField;
            }
            set {
                this.DeviceIndexField = value;
            }
        }
        
        /// <summary>
        /// The device's position in GIS/Map coordinates.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GisPoint {
            get {
                return this.GisPointField;
            }
            set {
                this.GisPointField = value;
            }
        }
        
        /// <summary>
        /// The unique id of the hardware.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HardwareId {
            get {
                return this.HardwareIdField;
            }
            set {
                this.HardwareIdField = value;
            }
        }
        
        /// <summary>
        /// An identifier (enumeration) indicating the icon should be displayed for the device.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Icon {
            get {
                return this.IconField;
            }
            set {
                this.IconField = value;
            }
        }
        
        /// <summary>
        /// Name of the device.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        /// <summary>
        /// The unique id of the recorder to which the device is associated.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RecorderId {
            get {
                return this.RecorderIdField;
            }
            set {
                this.RecorderIdField = value;
            }
        }
        
        /// <summary>
        /// The device's short name or nick name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortName {
            get {
                return this.ShortNameField;
            }
            set {
                this.ShortNameField = value;
            }
        }
        
        /// <summary>
        /// The user assigned device shortcut.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shortcut {
            get {
                return this.ShortcutField;
            }
            set {
                this.ShortcutField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraSecurityInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class CameraSecurityInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool BookmarkAddField;
        
        private bool BookmarkDeleteField;
        
        private bool BookmarkEditField;
        
        private bool BookmarkViewField;
        
        private bool BrowseField;
        
        private bool ExportAviField;
        
        private bool ExportDatabaseField;
        
        private bool ExportJpegField;
        
        private bool GetSequencesField;
        
        private bool LiveField;
        
        private bool ManagePatrollingProfilesField;
        
        private bool ManagePresetLocksField;
        
        private bool ManagePresetsField;
        
        private PtzSecurityInfo PtzSecurityField;
        
        private bool RetentionCreateField;
        
        private bool RetentionRemoveField;
        
        private bool RetentionViewField;
        
        private bool RetrieveEdgeRecordingsField;
        
        private bool SmartSearchField;
        
        private bool StartRecordingField;
        
        private bool StopRecordingField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BookmarkAdd {
            get {
                return this.BookmarkAddField;
            }
            set {
                this.BookmarkAddField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BookmarkDelete {
            get {
                return this.BookmarkDeleteField;
            }
            set {
                this.BookmarkDeleteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BookmarkEdit {
            get {
                return this.BookmarkEditField;
            }
            set {
                this.BookmarkEditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BookmarkView {
            get {
                return this.BookmarkViewField;
            }
            set {
                this.BookmarkViewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Browse {
            get {
                return this.BrowseField;
            }
            set {
                this.BrowseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExportAvi {
            get {
                return this.ExportAviField;
            }
            set {
                this.ExportAviField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExportDatabase {
            get {
                return this.ExportDatabaseField;
            }
            set {
                this.ExportDatabaseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExportJpeg {
            get {
                return this.ExportJpegField;
            }
            set {
                this.ExportJpegField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GetSequences {
            get {
                return this.GetSequencesField;
            }
            set {
                this.GetSequencesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Live {
            get {
                return this.LiveField;
            }
            set {
                this.LiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ManagePatrollingProfiles {
            get {
                return this.ManagePatrollingProfilesField;
            }
            set {
                this.ManagePatrollingProfilesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ManagePresetLocks {
            get {
                return this.ManagePresetLocksField;
            }
            set {
                this.ManagePresetLocksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ManagePresets {
            get {
                return this.ManagePresetsField;
            }
            set {
                this.ManagePresetsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.PtzSecurityInfo PtzSecurity {
            get {
                return this.PtzSecurityField;
            }
            set {
                this.PtzSecurityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetentionCreate {
            get {
                return this.RetentionCreateField;
            }
            set {
                this.RetentionCreateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetentionRemove {
            get {
                return this.RetentionRemoveField;
            }
            set {
                this.RetentionRemoveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetentionView {
            get {
                return this.RetentionViewField;
            }
            set {
                this.RetentionViewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetrieveEdgeRecordings {
            get {
                return this.RetrieveEdgeRecordingsField;
            }
            set {
                this.RetrieveEdgeRecordingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SmartSearch {
            get {
                return this.SmartSearchField;
            }
            set {
                this.SmartSearchField = value;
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
        public bool StopRecording {
            get {
                return this.StopRecordingField;
            }
            set {
                this.StopRecordingField = value;
            }
        }
    }
    
    /// <summary>
    /// This class represents the configuration of IPIX.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IpixInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class IpixInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool CeilingMountedField;
        
        private HemisphereInfo HemisphereField;
        
        private PositionInfo HomepositionField;
        
        private bool IpixEnabledField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Is the device mounted on the ceiling?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CeilingMounted {
            get {
                return this.CeilingMountedField;
            }
            set {
                this.CeilingMountedField = value;
            }
        }
        
        /// <summary>
        /// The Hemisphere settings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HemisphereInfo Hemisphere {
            get {
                return this.HemisphereField;
            }
            set {
                this.HemisphereField = value;
            }
        }
        
        /// <summary>
        /// The home position.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PositionInfo Homeposition {
            get {
                return this.HomepositionField;
            }
            set {
                this.HomepositionField = value;
            }
        }
        
        /// <summary>
        /// Is IPIX enabled for the device?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IpixEnabled {
            get {
                return this.IpixEnabledField;
            }
            set {
                this.IpixEnabledField = value;
            }
        }
    }
    
    /// <summary>
    /// This class represents the configuration of a non IPIX Panoramic lens device.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PanoramicLensInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class PanoramicLensInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CameraMountField;
        
        private ImmerVisionInfo ImmerVisionField;
        
        private bool PanoramicLensEnabledField;
        
        private string PanoramicLensTypeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The camera mount of the device.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CameraMount {
            get {
                return this.CameraMountField;
            }
            set {
                this.CameraMountField = value;
            }
        }
        
        /// <summary>
        /// Setting related to the immer vision panomorph lens.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImmerVisionInfo ImmerVision {
            get {
                return this.ImmerVisionField;
            }
            set {
                this.ImmerVisionField = value;
            }
        }
        
        /// <summary>
        /// Is the panoramic feature enabled for this camera.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PanoramicLensEnabled {
            get {
                return this.PanoramicLensEnabledField;
            }
            set {
                this.PanoramicLensEnabledField = value;
            }
        }
        
        /// <summary>
        /// The type of panoramic lens attached.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PanoramicLensType {
            get {
                return this.PanoramicLensTypeField;
            }
            set {
                this.PanoramicLensTypeField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents the configuration of PTZ.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PtzInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class PtzInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CapabilityInfo[] CapabilitiesField;
        
        private bool EditPresetField;
        
        private bool IsCenterOnPositionInViewSupportedField;
        
        private bool IsPtzCenterAndZoomToRectangleSupportedField;
        
        private bool IsPtzDiagonalSupportedField;
        
        private bool IsPtzHomeSupportedField;
        
        private PresetInfo[] PresetsField;
        
        private bool PtzEnabledField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The camera's PTZ capabilities.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CapabilityInfo[] Capabilities {
            get {
                return this.CapabilitiesField;
            }
            set {
                this.CapabilitiesField = value;
            }
        }
        
        /// <summary>
        /// Can the PTZ presets be changed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EditPreset {
            get {
                return this.EditPresetField;
            }
            set {
                this.EditPresetField = value;
            }
        }
        
        /// <summary>
        /// Is center position supported by the PTZ driver.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCenterOnPositionInViewSupported {
            get {
                return this.IsCenterOnPositionInViewSupportedField;
            }
            set {
                this.IsCenterOnPositionInViewSupportedField = value;
            }
        }
        
        /// <summary>
        /// Is zoom to rectangle supported by the PTZ driver.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPtzCenterAndZoomToRectangleSupported {
            get {
                return this.IsPtzCenterAndZoomToRectangleSupportedField;
            }
            set {
                this.IsPtzCenterAndZoomToRectangleSupportedField = value;
            }
        }
        
        /// <summary>
        /// Is diagonal supported by the PTZ driver.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPtzDiagonalSupported {
            get {
                return this.IsPtzDiagonalSupportedField;
            }
            set {
                this.IsPtzDiagonalSupportedField = value;
            }
        }
        
        /// <summary>
        /// Is home supported by the PTZ driver.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPtzHomeSupported {
            get {
                return this.IsPtzHomeSupportedField;
            }
            set {
                this.IsPtzHomeSupportedField = value;
            }
        }
        
        /// <summary>
        /// The currently defined preset positions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PresetInfo[] Presets {
            get {
                return this.PresetsField;
            }
            set {
                this.PresetsField = value;
            }
        }
        
        /// <summary>
        /// Is PTZ enabled for the device?
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PtzEnabled {
            get {
                return this.PtzEnabledField;
            }
            set {
                this.PtzEnabledField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MetadataDeviceSecurityInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class MetadataDeviceSecurityInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool BrowseField;
        
        private bool ExportDatabaseField;
        
        private bool GetSequencesField;
        
        private bool LiveField;
        
        private bool RetentionCreateField;
        
        private bool RetentionRemoveField;
        
        private bool RetentionViewField;
        
        private bool RetrieveEdgeRecordingsField;
        
        private bool StartRecordingField;
        
        private bool StopRecordingField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Browse {
            get {
                return this.BrowseField;
            }
            set {
                this.BrowseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExportDatabase {
            get {
                return this.ExportDatabaseField;
            }
            set {
                this.ExportDatabaseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GetSequences {
            get {
                return this.GetSequencesField;
            }
            set {
                this.GetSequencesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Live {
            get {
                return this.LiveField;
            }
            set {
                this.LiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetentionCreate {
            get {
                return this.RetentionCreateField;
            }
            set {
                this.RetentionCreateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetentionRemove {
            get {
                return this.RetentionRemoveField;
            }
            set {
                this.RetentionRemoveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetentionView {
            get {
                return this.RetentionViewField;
            }
            set {
                this.RetentionViewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetrieveEdgeRecordings {
            get {
                return this.RetrieveEdgeRecordingsField;
            }
            set {
                this.RetrieveEdgeRecordingsField = value;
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
        public bool StopRecording {
            get {
                return this.StopRecordingField;
            }
            set {
                this.StopRecordingField = value;
            }
        }
    }

    /// <summary>
    /// Describes a metadata type - and which devices they describes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MetadataTypeInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class MetadataTypeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Guid DisplayIdField;
        
        private string DisplayNameField;
        
        private System.Guid IdField;
        
        private string NameField;
        
        private int ValidTimeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Identifies which metadata type to use for display purpose.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DisplayId {
            get {
                return this.DisplayIdField;
            }
            set {
                this.DisplayIdField = value;
            }
        }
        
        /// <summary>
        /// A descriptional text describing the metadata.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        /// <summary>
        /// The unique id of the metadata type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        /// <summary>
        /// The name of the metadata type.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        /// <summary>
        /// Maximum valid time in milli seconds. If a metadata producer does not produce any
        ///             metadata within this timespan, the metadata received from the producer prior to
        ///             the time span can no longer be considered valid. Mostly applies to metadata
        ///             producers that have the Aware capability.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ValidTime {
            get {
                return this.ValidTimeField;
            }
            set {
                this.ValidTimeField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MicrophoneSecurityInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public partial class MicrophoneSecurityInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool BookmarkAddField;
        
        private bool BookmarkDeleteField;
        
        private bool BookmarkEditField;
        
        private bool BookmarkViewField;
        
        private bool BrowseField;
        
        private bool ExportDatabaseField;
        
        private bool GetSequencesField;
        
        private bool LiveField;
        
        private bool RetentionCreateField;
        
        private bool RetentionRemoveField;
        
        private bool RetentionViewField;
        
        private bool RetrieveEdgeRecordingsField;
        
        private bool StartRecordingField;
        
        private bool StopRecordingField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BookmarkAdd {
            get {
                return this.BookmarkAddField;
            }
            set {
                this.BookmarkAddField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BookmarkDelete {
            get {
                return this.BookmarkDeleteField;
            }
            set {
                this.BookmarkDeleteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BookmarkEdit {
            get {
                return this.BookmarkEditField;
            }
            set {
                this.BookmarkEditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BookmarkView {
            get {
                return this.BookmarkViewField;
            }
            set {
                this.BookmarkViewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Browse {
            get {
                return this.BrowseField;
            }
            set {
                this.BrowseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExportDatabase {
            get {
                return this.ExportDatabaseField;
            }
            set {
                this.ExportDatabaseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GetSequences {
            get {
                return this.GetSequencesField;
            }
            set {
                this.GetSequencesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Live {
            get {
                return this.LiveField;
            }
            set {
                this.LiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetentionCreate {
            get {
                return this.RetentionCreateField;
            }
            set {
                this.RetentionCreateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetentionRemove {
            get {
                return this.RetentionRemoveField;
            }
            set {
                this.RetentionRemoveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetentionView {
            get {
                return this.RetentionViewField;
            }
            set {
                this.RetentionViewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetrieveEdgeRecordings {
            get {
                return this.RetrieveEdgeRecordingsField;
            }
            set {
                this.RetrieveEdgeRecordingsField = value;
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
        public bool StopRecording {
            get {
                return this.StopRecordingField;
            }
            set {
                this.StopRecordingField = value;
            }
        }
    }
}
