namespace ServerCommandService {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Information about the system configuration.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigurationInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class ConfigurationInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private AlertTypeGroupInfo[] AlertTypeGroupsField;
        
        private AlertTypeInfo[] AlertTypesField;
        
        private ApplicationSecurityInfo ApplicationAccessField;
        
        private AudioMessageInfo[] AudioMessagesField;
        
        private BookmarkSettingInfo BookmarkSettingsField;
        
        private CameraGroupInfo[] CameraGroupsField;
        
        private DeviceMappingInfo[] DeviceMappingsField;
        
        private EventTypeGroupInfo[] EventTypeGroupsField;
        
        private EventTypeInfo[] EventTypesField;
        
        private int FailoverCheckIntervalField;
        
        private InputGroupInfo[] InputGroupsField;
        
        private LicenseInfo[] LicensesField;
        
        private MatrixMonitorInfo[] MatrixMonitorsField;
        
        private MetadataDeviceGroupInfo[] MetadataDeviceGroupsField;
        
        private MicrophoneGroupInfo[] MicrophoneGroupsField;
        
        private OutputGroupInfo[] OutputGroupsField;
        
        private RecorderInfo[] RecordersField;
        
        private RetentionSettingInfo RetentionSettingsField;
        
        private string ServerDescriptionField;
        
        private System.Guid ServerIdField;
        
        private string ServerNameField;
        
        private ServerOption[] ServerOptionsField;
        
        private SpeakerGroupInfo[] SpeakerGroupsField;
        
        private SystemEventTypeInfo[] SystemEventTypesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlertTypeGroupInfo[] AlertTypeGroups {
            get {
                return this.AlertTypeGroupsField;
            }
            set {
                this.AlertTypeGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlertTypeInfo[] AlertTypes {
            get {
                return this.AlertTypesField;
            }
            set {
                this.AlertTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ApplicationSecurityInfo ApplicationAccess {
            get {
                return this.ApplicationAccessField;
            }
            set {
                this.ApplicationAccessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AudioMessageInfo[] AudioMessages {
            get {
                return this.AudioMessagesField;
            }
            set {
                this.AudioMessagesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookmarkSettingInfo BookmarkSettings {
            get {
                return this.BookmarkSettingsField;
            }
            set {
                this.BookmarkSettingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CameraGroupInfo[] CameraGroups {
            get {
                return this.CameraGroupsField;
            }
            set {
                this.CameraGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DeviceMappingInfo[] DeviceMappings {
            get {
                return this.DeviceMappingsField;
            }
            set {
                this.DeviceMappingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EventTypeGroupInfo[] EventTypeGroups {
            get {
                return this.EventTypeGroupsField;
            }
            set {
                this.EventTypeGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EventTypeInfo[] EventTypes {
            get {
                return this.EventTypesField;
            }
            set {
                this.EventTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FailoverCheckInterval {
            get {
                return this.FailoverCheckIntervalField;
            }
            set {
                this.FailoverCheckIntervalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InputGroupInfo[] InputGroups {
            get {
                return this.InputGroupsField;
            }
            set {
                this.InputGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseInfo[] Licenses {
            get {
                return this.LicensesField;
            }
            set {
                this.LicensesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MatrixMonitorInfo[] MatrixMonitors {
            get {
                return this.MatrixMonitorsField;
            }
            set {
                this.MatrixMonitorsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MetadataDeviceGroupInfo[] MetadataDeviceGroups {
            get {
                return this.MetadataDeviceGroupsField;
            }
            set {
                this.MetadataDeviceGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MicrophoneGroupInfo[] MicrophoneGroups {
            get {
                return this.MicrophoneGroupsField;
            }
            set {
                this.MicrophoneGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OutputGroupInfo[] OutputGroups {
            get {
                return this.OutputGroupsField;
            }
            set {
                this.OutputGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RecorderInfo[] Recorders {
            get {
                return this.RecordersField;
            }
            set {
                this.RecordersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RetentionSettingInfo RetentionSettings {
            get {
                return this.RetentionSettingsField;
            }
            set {
                this.RetentionSettingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerDescription {
            get {
                return this.ServerDescriptionField;
            }
            set {
                this.ServerDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ServerId {
            get {
                return this.ServerIdField;
            }
            set {
                this.ServerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerName {
            get {
                return this.ServerNameField;
            }
            set {
                this.ServerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerOption[] ServerOptions {
            get {
                return this.ServerOptionsField;
            }
            set {
                this.ServerOptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SpeakerGroupInfo[] SpeakerGroups {
            get {
                return this.SpeakerGroupsField;
            }
            set {
                this.SpeakerGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemEventTypeInfo[] SystemEventTypes {
            get {
                return this.SystemEventTypesField;
            }
            set {
                this.SystemEventTypesField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AlertTypeGroupInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class AlertTypeGroupInfo : GroupInfo {
        
        private AlertTypeGroupInfo[] AlertTypeGroupsField;
        
        private System.Guid[] AlertTypesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlertTypeGroupInfo[] AlertTypeGroups {
            get {
                return this.AlertTypeGroupsField;
            }
            set {
                this.AlertTypeGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid[] AlertTypes {
            get {
                return this.AlertTypesField;
            }
            set {
                this.AlertTypesField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraGroupInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class CameraGroupInfo : GroupInfo {
        
        private CameraGroupInfo[] CameraGroupsField;
        
        private System.Guid[] CamerasField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CameraGroupInfo[] CameraGroups {
            get {
                return this.CameraGroupsField;
            }
            set {
                this.CameraGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid[] Cameras {
            get {
                return this.CamerasField;
            }
            set {
                this.CamerasField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventTypeGroupInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class EventTypeGroupInfo : GroupInfo {
        
        private EventTypeGroupInfo[] EventTypeGroupsField;
        
        private System.Guid[] EventTypesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EventTypeGroupInfo[] EventTypeGroups {
            get {
                return this.EventTypeGroupsField;
            }
            set {
                this.EventTypeGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid[] EventTypes {
            get {
                return this.EventTypesField;
            }
            set {
                this.EventTypesField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InputGroupInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class InputGroupInfo : GroupInfo {
        
        private InputGroupInfo[] InputGroupsField;
        
        private System.Guid[] InputsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InputGroupInfo[] InputGroups {
            get {
                return this.InputGroupsField;
            }
            set {
                this.InputGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid[] Inputs {
            get {
                return this.InputsField;
            }
            set {
                this.InputsField = value;
            }
        }
    }
}
