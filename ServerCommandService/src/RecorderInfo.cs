namespace ServerCommandService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecorderInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class RecorderInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ServerCommandService.CameraInfo[] CamerasField;
        
        private int DefaultRecordingTimeSecondsField;
        
        private string DescriptionField;
        
        private ServerCommandService.HardwareInfo[] HardwareField;
        
        private string HostNameField;
        
        private ServerCommandService.InputInfo[] InputsField;
        
        private System.DateTime LastModifiedField;
        
        private ServerCommandService.MetadataDeviceInfo[] MetadataDevicesField;
        
        private ServerCommandService.MicrophoneInfo[] MicrophonesField;
        
        private string NameField;
        
        private ServerCommandService.OutputInfo[] OutputsField;
        
        private System.Guid RecorderIdField;
        
        private System.Guid ServiceIdField;
        
        private ServerCommandService.SpeakerInfo[] SpeakersField;
        
        private string TimeZoneNameField;
        
        private string WebServerUriField;
        
        private string XmlEncodingField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.CameraInfo[] Cameras {
            get {
                return this.CamerasField;
            }
            set {
                this.CamerasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultRecordingTimeSeconds {
            get {
                return this.DefaultRecordingTimeSecondsField;
            }
            set {
                this.DefaultRecordingTimeSecondsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.HardwareInfo[] Hardware {
            get {
                return this.HardwareField;
            }
            set {
                this.HardwareField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HostName {
            get {
                return this.HostNameField;
            }
            set {
                this.HostNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.InputInfo[] Inputs {
            get {
                return this.InputsField;
            }
            set {
                this.InputsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastModified {
            get {
                return this.LastModifiedField;
            }
            set {
                this.LastModifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.MetadataDeviceInfo[] MetadataDevices {
            get {
                return this.MetadataDevicesField;
            }
            set {
                this.MetadataDevicesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.MicrophoneInfo[] Microphones {
            get {
                return this.MicrophonesField;
            }
            set {
                this.MicrophonesField = value;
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
        public ServerCommandService.OutputInfo[] Outputs {
            get {
                return this.OutputsField;
            }
            set {
                this.OutputsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RecorderId {
            get {
                return this.RecorderIdField;
            }
            set {
                this.RecorderIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ServiceId {
            get {
                return this.ServiceIdField;
            }
            set {
                this.ServiceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.SpeakerInfo[] Speakers {
            get {
                return this.SpeakersField;
            }
            set {
                this.SpeakersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeZoneName {
            get {
                return this.TimeZoneNameField;
            }
            set {
                this.TimeZoneNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebServerUri {
            get {
                return this.WebServerUriField;
            }
            set {
                this.WebServerUriField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XmlEncoding {
            get {
                return this.XmlEncodingField;
            }
            set {
                this.XmlEncodingField = value;
            }
        }
    }
}
