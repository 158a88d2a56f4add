namespace ServerCommandService {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class CameraInfo : ServerCommandService.DeviceInfo {
        
        private bool BrowsableStreamField;
        
        private ServerCommandService.CameraSecurityInfo CameraSecurityField;
        
        private bool EdgeStoragePlaybackField;
        
        private bool EdgeStorageSupportedField;
        
        private ServerCommandService.IpixInfo IpixSettingsField;
        
        private double MaxFPSField;
        
        private bool MulticastEnabledField;
        
        private ServerCommandService.PanoramicLensInfo PanoramicLensSettingsField;
        
        private ServerCommandService.PtzInfo PtzSettingsField;
        
        private int StopManualRecordingSecondsField;
        
        private ServerCommandService.StreamInfo[] StreamsField;
        
        private ServerCommandService.TrackInfo[] TracksField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BrowsableStream {
            get {
                return this.BrowsableStreamField;
            }
            set {
                this.BrowsableStreamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.CameraSecurityInfo CameraSecurity {
            get {
                return this.CameraSecurityField;
            }
            set {
                this.CameraSecurityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EdgeStoragePlayback {
            get {
                return this.EdgeStoragePlaybackField;
            }
            set {
                this.EdgeStoragePlaybackField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EdgeStorageSupported {
            get {
                return this.EdgeStorageSupportedField;
            }
            set {
                this.EdgeStorageSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.IpixInfo IpixSettings {
            get {
                return this.IpixSettingsField;
            }
            set {
                this.IpixSettingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MaxFPS {
            get {
                return this.MaxFPSField;
            }
            set {
                this.MaxFPSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MulticastEnabled {
            get {
                return this.MulticastEnabledField;
            }
            set {
                this.MulticastEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.PanoramicLensInfo PanoramicLensSettings {
            get {
                return this.PanoramicLensSettingsField;
            }
            set {
                this.PanoramicLensSettingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.PtzInfo PtzSettings {
            get {
                return this.PtzSettingsField;
            }
            set {
                this.PtzSettingsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StopManualRecordingSeconds {
            get {
                return this.StopManualRecordingSecondsField;
            }
            set {
                this.StopManualRecordingSecondsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.StreamInfo[] Streams {
            get {
                return this.StreamsField;
            }
            set {
                this.StreamsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.TrackInfo[] Tracks {
            get {
                return this.TracksField;
            }
            set {
                this.TracksField = value;
            }
        }
    }
}
