namespace ServerCommandService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputGroupInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class OutputGroupInfo : ServerCommandService.GroupInfo {
        
        private ServerCommandService.OutputGroupInfo[] OutputGroupsField;
        
        private System.Guid[] OutputsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServerCommandService.OutputGroupInfo[] OutputGroups {
            get {
                return this.OutputGroupsField;
            }
            set {
                this.OutputGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid[] Outputs {
            get {
                return this.OutputsField;
            }
            set {
                this.OutputsField = value;
            }
        }
    }
}
