namespace ServerCommandService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MicrophoneGroupInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class MicrophoneGroupInfo : ServerCommandService.GroupInfo {
        
        private ServerCommandService.MicrophoneGroupInfo[] MicrophoneGroupsField;
        
        private System.Guid[] MicrophonesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.MicrophoneGroupInfo[] MicrophoneGroups {
            get {
                return this.MicrophoneGroupsField;
            }
            set {
                this.MicrophoneGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid[] Microphones {
            get {
                return this.MicrophonesField;
            }
            set {
                this.MicrophonesField = value;
            }
        }
    }
}
