namespace ServerCommandService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MetadataDeviceGroupInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class MetadataDeviceGroupInfo : ServerCommandService.GroupInfo {
        
        private ServerCommandService.MetadataDeviceGroupInfo[] MetadataDeviceGroupsField;
        
        private System.Guid[] MetadataDevicesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.MetadataDeviceGroupInfo[] MetadataDeviceGroups {
            get {
                return this.MetadataDeviceGroupsField;
            }
            set {
                this.MetadataDeviceGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid[] MetadataDevices {
            get {
                return this.MetadataDevicesField;
            }
            set {
                this.MetadataDevicesField = value;
            }
        }
    }
}
