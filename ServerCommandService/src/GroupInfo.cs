namespace ServerCommandService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.CameraGroupInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.EventTypeGroupInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.InputGroupInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.MetadataDeviceGroupInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.MicrophoneGroupInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.OutputGroupInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.SpeakerGroupInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServerCommandService.AlertTypeGroupInfo))]
    public class GroupInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DescriptionField;
        
        private System.Guid GroupIdField;
        
        private string NameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public System.Guid GroupId {
            get {
                return this.GroupIdField;
            }
            set {
                this.GroupIdField = value;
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
    }
}
