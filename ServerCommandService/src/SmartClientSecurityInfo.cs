namespace ServerCommandService {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SmartClientSecurityInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class SmartClientSecurityInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool SmartClientBrowseField;
        
        private bool SmartClientLiveField;
        
        private bool SmartClientReportField;
        
        private bool SmartClientSetupField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SmartClientBrowse {
            get {
                return this.SmartClientBrowseField;
            }
            set {
                this.SmartClientBrowseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SmartClientLive {
            get {
                return this.SmartClientLiveField;
            }
            set {
                this.SmartClientLiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SmartClientReport {
            get {
                return this.SmartClientReportField;
            }
            set {
                this.SmartClientReportField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SmartClientSetup {
            get {
                return this.SmartClientSetupField;
            }
            set {
                this.SmartClientSetupField = value;
            }
        }
    }
}
