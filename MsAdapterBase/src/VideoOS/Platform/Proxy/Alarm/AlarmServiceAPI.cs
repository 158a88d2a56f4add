namespace VideoOS.Platform.Proxy.Alarm
{

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Condition", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.Alarm))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.EventHeader))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.EventSource))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.FQID))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.ServerId))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.FolderType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.RuleList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.Rule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.PolygonList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.TPolygon))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.TColor))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.PointList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.TPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.AnalyticsObjectList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.AnalyticsObject))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.BoundingBox))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.ObjectMotion))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.ReferenceList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.Reference))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.SnapshotList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.Snapshot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.Vendor))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.BaseEvent))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.AnalyticsEvent))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.EventData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.EventSequence))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.AccessControlEvent))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.FQID[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.Property[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.Property))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(velvevo.BaseEvent[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(byte[][]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Guid[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmServiceFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmFaultType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmFilter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Condition[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Operator))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Target))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderBy[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderBy))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Order))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmUpdateData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmLine[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmLine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EventFilter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EventUpdateData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EventLine[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EventLine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Statistic[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Statistic))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StatisticType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmHistory[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmUpdate[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlarmUpdate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEventLines2Params))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchGroup))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LogicalOperator))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchElement[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchElement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchOperator))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchGroup[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchOrders))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchOrder[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchOrder))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Direction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEventLines2Resp))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEventCountParams))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEventCountResp))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEventsParams))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetEventsResp))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.KeyValuePair<string, string>[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.KeyValuePair<string, string>))]
    public class Condition : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Operator OperatorField;
        
        private Target TargetField;
        
        private object ValueField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Operator Operator {
            get {
                return this.OperatorField;
            }
            set {
                this.OperatorField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Target Target {
            get {
                return this.TargetField;
            }
            set {
                this.TargetField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public object Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }

        [global::System.Diagnostics.DebuggerStepThrough()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataContractAttribute(Name="AlarmLine", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    public class AlarmLine : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string AssignedToField;
        
        private System.Guid CameraIdField;
        
        private ushort CategoryField;
        
        private string CategoryNameField;
        
        private string CustomTagField;
        
        private string DescriptionField;
        
        private bool FilterMatchField;
        
        private System.Guid IdField;
        
        private int LocalIdField;
        
        private string LocationField;
        
        private string MessageField;
        
        private System.DateTime ModifiedField;
        
        private string NameField;
        
        private string ObjectValueField;
        
        private ushort PriorityField;
        
        private string PriorityNameField;
        
        private string RuleTypeField;
        
        private System.Guid SourceIdField;
        
        private string SourceNameField;
        
        private ushort StateField;
        
        private string StateNameField;
        
        private System.DateTime TimestampField;
        
        private string TypeField;
        
        private string VendorNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AssignedTo {
            get {
                return this.AssignedToField;
            }
            set {
                this.AssignedToField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CameraId {
            get {
                return this.CameraIdField;
            }
            set {
                this.CameraIdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ushort Category {
            get {
                return this.CategoryField;
            }
            set {
                this.CategoryField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryName {
            get {
                return this.CategoryNameField;
            }
            set {
                this.CategoryNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomTag {
            get {
                return this.CustomTagField;
            }
            set {
                this.CustomTagField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FilterMatch {
            get {
                return this.FilterMatchField;
            }
            set {
                this.FilterMatchField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LocalId {
            get {
                return this.LocalIdField;
            }
            set {
                this.LocalIdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Modified {
            get {
                return this.ModifiedField;
            }
            set {
                this.ModifiedField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjectValue {
            get {
                return this.ObjectValueField;
            }
            set {
                this.ObjectValueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ushort Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.PriorityField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PriorityName {
            get {
                return this.PriorityNameField;
            }
            set {
                this.PriorityNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RuleType {
            get {
                return this.RuleTypeField;
            }
            set {
                this.RuleTypeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SourceId {
            get {
                return this.SourceIdField;
            }
            set {
                this.SourceIdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceName {
            get {
                return this.SourceNameField;
            }
            set {
                this.SourceNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ushort State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateName {
            get {
                return this.StateNameField;
            }
            set {
                this.StateNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                this.TimestampField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorName {
            get {
                return this.VendorNameField;
            }
            set {
                this.VendorNameField = value;
            }
        }
    }

        [global::System.Diagnostics.DebuggerStepThrough()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataContractAttribute(Name="EventLine", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    public class EventLine : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Guid CameraIdField;
        
        private string CustomTagField;
        
        private System.Guid IdField;
        
        private int LocalIdField;
        
        private string MessageField;
        
        private string NameField;
        
        private string ObjectValueField;
        
        private string RuleTypeField;
        
        private System.Guid SourceIdField;
        
        private string SourceNameField;
        
        private System.DateTime TimestampField;
        
        private string TypeField;
        
        private string VendorNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CameraId {
            get {
                return this.CameraIdField;
            }
            set {
                this.CameraIdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomTag {
            get {
                return this.CustomTagField;
            }
            set {
                this.CustomTagField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LocalId {
            get {
                return this.LocalIdField;
            }
            set {
                this.LocalIdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjectValue {
            get {
                return this.ObjectValueField;
            }
            set {
                this.ObjectValueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RuleType {
            get {
                return this.RuleTypeField;
            }
            set {
                this.RuleTypeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SourceId {
            get {
                return this.SourceIdField;
            }
            set {
                this.SourceIdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceName {
            get {
                return this.SourceNameField;
            }
            set {
                this.SourceNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                this.TimestampField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorName {
            get {
                return this.VendorNameField;
            }
            set {
                this.VendorNameField = value;
            }
        }
    }
}
