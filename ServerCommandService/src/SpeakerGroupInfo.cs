namespace ServerCommandService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpeakerGroupInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class SpeakerGroupInfo : ServerCommandService.GroupInfo {
        
        private ServerCommandService.SpeakerGroupInfo[] SpeakerGroupsField;
        
        private System.Guid[] SpeakersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.SpeakerGroupInfo[] SpeakerGroups {
            get {
                return this.SpeakerGroupsField;
            }
            set {
                this.SpeakerGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid[] Speakers {
            get {
                return this.SpeakersField;
            }
            set {
                this.SpeakersField = value;
            }
        }
    }
}
