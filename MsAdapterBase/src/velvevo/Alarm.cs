namespace velvevo {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://videoos.net/2/XProtectCSServerCommand/GetAlarm")]
    [System.Xml.Serialization.XmlRootAttribute("GetAlarm", Namespace="http://videoos.net/2/XProtectCSServerCommand/GetAlarm", IsNullable=false)]
    public partial class GetAlarm {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://videoos.net/2/XProtectCSServerCommand/GetAlarmResponse")]
    [System.Xml.Serialization.XmlRootAttribute("GetAlarmResponse", Namespace="http://videoos.net/2/XProtectCSServerCommand/GetAlarmResponse", IsNullable=false)]
    public partial class GetAlarmResponse {
        
        private Alarm getAlarmResultField;
        
        /// <summary>
        /// Holds information about an event (e.g. a new alarm triggered, a camera recording start, a device offline etc.)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Alarm getAlarmResult {
            get {
                return this.getAlarmResultField;
            }
            set {
                this.getAlarmResultField = value;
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultipleAlarm))]
    public partial class Alarm : EventHeader {
        
        private bool acknowledgedField;
        
        private System.DateTime acknowledgedTimeField;
        
        private bool acknowledgedTimeFieldSpecified;
        
        private string acknowledgeUserField;
        
        private string alarmProcessingStateField;
        
        private System.DateTime alarmProcessingStateTimeField;
        
        private bool alarmProcessingStateTimeFieldSpecified;
        
        private string alarmProcessingStateUserField;
        
        private string assignedToField;
        
        private string deactivateUserField;
        
        private string messageField;
        
        private Snapshot[] snapshotsField;
        
        private int unreadAlarmCountField;
        
        /// <remarks/>
        public bool Acknowledged {
            get {
                return this.acknowledgedField;
            }
            set {
                this.acknowledgedField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AcknowledgedTime {
            get {
                return this.acknowledgedTimeField;
            }
            set {
                this.acknowledgedTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcknowledgedTimeSpecified {
            get {
                return this.acknowledgedTimeFieldSpecified;
            }
            set {
                this.acknowledgedTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string AcknowledgeUser {
            get {
                return this.acknowledgeUserField;
            }
            set {
                this.acknowledgeUserField = value;
            }
        }
        
        /// <remarks/>
        public string AlarmProcessingState {
            get {
                return this.alarmProcessingStateField;
            }
            set {
                this.alarmProcessingStateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AlarmProcessingStateTime {
            get {
                return this.alarmProcessingStateTimeField;
            }
            set {
                this.alarmProcessingStateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlarmProcessingStateTimeSpecified {
            get {
                return this.alarmProcessingStateTimeFieldSpecified;
            }
            set {
                this.alarmProcessingStateTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string AlarmProcessingStateUser {
            get {
                return this.alarmProcessingStateUserField;
            }
            set {
                this.alarmProcessingStateUserField = value;
            }
        }
        
        /// <remarks/>
        public string AssignedTo {
            get {
                return this.assignedToField;
            }
            set {
                this.assignedToField = value;
            }
        }
        
        /// <remarks/>
        public string DeactivateUser {
            get {
                return this.deactivateUserField;
            }
            set {
                this.deactivateUserField = value;
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Snapshot", IsNullable=true)]
        public Snapshot[] Snapshots {
            get {
                return this.snapshotsField;
            }
            set {
                this.snapshotsField = value;
            }
        }
        
        /// <remarks/>
        public int UnreadAlarmCount {
            get {
                return this.unreadAlarmCountField;
            }
            set {
                this.unreadAlarmCountField = value;
            }
        }
    }
    
    /// <summary>
    /// Applies to Event alarms (mostly a subset of MultipleEvent definitions)
    /// </summary>
    /// <filterpriority>1</filterpriority>
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RelatedAlarm))]
    public partial class MultipleAlarm : Alarm {
    }
    
    /// <summary>
    /// Applies to Event alarms (mostly a subset of MultipleEvent definitions)
    /// </summary>
    /// <filterpriority>1</filterpriority>
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    public partial class RelatedAlarm : MultipleAlarm {
    }
}
