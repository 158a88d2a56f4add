namespace velvevo {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://videoos.net/2/XProtectCSServerCommand/GetEvent")]
    [System.Xml.Serialization.XmlRootAttribute("GetEvent", Namespace="http://videoos.net/2/XProtectCSServerCommand/GetEvent", IsNullable=false)]
    public partial class GetEvent {
        
        private System.Guid idField;
        
        /// <remarks/>
        public System.Guid id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://videoos.net/2/XProtectCSServerCommand/GetEventResponse")]
    [System.Xml.Serialization.XmlRootAttribute("GetEventResponse", Namespace="http://videoos.net/2/XProtectCSServerCommand/GetEventResponse", IsNullable=false)]
    public partial class GetEventResponse {
        
        private BaseEvent getEventResultField;
        
        /// <summary>
        /// Holds information about an event (e.g. a new alarm triggered, a camera recording start, a device offline etc.)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public BaseEvent getEventResult {
            get {
                return this.getEventResultField;
            }
            set {
                this.getEventResultField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds information about an event (e.g. a new alarm triggered, a camera recording start, a device offline etc.)
    /// </summary>
    /// <filterpriority>1</filterpriority>
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    public partial class BaseEvent : EventHeader {
        
        private string messageField;
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}
