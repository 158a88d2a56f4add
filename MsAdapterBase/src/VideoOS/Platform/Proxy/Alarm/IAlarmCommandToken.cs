namespace VideoOS.Platform.Proxy.Alarm
{
    using System.CodeDom.Compiler;
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.ServiceModel;
    using ServerCommandWrapper;
    using velvevo;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://videoos.net/2/CentralServerAlarmCommand", ConfigurationName="IAlarmCommandToken", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
    public interface IAlarmCommandToken {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/Add", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddAlarmServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        void Add(string token, velvevo.Alarm alarm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/Add", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddResponse")]
        System.Threading.Tasks.Task AddAsync(string token, velvevo.Alarm alarm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddEventResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddEventAlarmService" +
            "FaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        void AddEvent(string token, velvevo.BaseEvent baseEvent);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddEventResponse")]
        System.Threading.Tasks.Task AddEventAsync(string token, velvevo.BaseEvent baseEvent);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddAsEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddAsEventResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddAsEventAlarmSe" +
            "rviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        void AddAsEvent(string token, velvevo.Alarm alarm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddAsEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AddAsEventResponse")]
        System.Threading.Tasks.Task AddAsEventAsync(string token, velvevo.Alarm alarm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/Get", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmServiceFaultFa" +
            "ult", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        velvevo.Alarm Get(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/Get", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetResponse")]
        System.Threading.Tasks.Task<velvevo.Alarm> GetAsync(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventAlarmServiceF" +
            "aultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        velvevo.BaseEvent GetEvent(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventResponse")]
        System.Threading.Tasks.Task<velvevo.BaseEvent> GetEventAsync(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetHeader", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetHeaderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetHeaderAlarmService" +
            "FaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        velvevo.EventHeader GetHeader(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetHeader", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetHeaderResponse")]
        System.Threading.Tasks.Task<velvevo.EventHeader> GetHeaderAsync(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSnapshots", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSnapshotsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSnapshotsAlarmSe" +
            "rviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        velvevo.SnapshotList GetSnapshots(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSnapshots", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSnapshotsResponse")]
        System.Threading.Tasks.Task<velvevo.SnapshotList> GetSnapshotsAsync(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AttachSnapshot", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AttachSnapshotResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AttachSnapshotAlarmS" +
            "erviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        void AttachSnapshot(string token, System.Guid id, velvevo.Snapshot snapshot);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AttachSnapshot", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AttachSnapshotResponse")]
        System.Threading.Tasks.Task AttachSnapshotAsync(string token, System.Guid id, velvevo.Snapshot snapshot);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateAlarmValues", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateAlarmValuesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateAlarmValuesAlarmSe" +
            "rviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        void UpdateAlarmValues(string token, System.Guid id, System.Collections.Generic.KeyValuePair<string, string>[] updates);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateAlarmValues", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateAlarmValuesResponse")]
        System.Threading.Tasks.Task UpdateAlarmValuesAsync(string token, System.Guid id, System.Collections.Generic.KeyValuePair<string, string>[] updates);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateAlarm", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateAlarmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateAlarmAlarmServ" +
            "iceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        void UpdateAlarm(string token, System.Guid id, string text, int state, int priority, System.DateTime time, string assignedTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateAlarm", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateAlarmResponse")]
        System.Threading.Tasks.Task UpdateAlarmAsync(string token, System.Guid id, string text, int state, int priority, System.DateTime time, string assignedTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/Acknowledge", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AcknowledgeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AcknowledgeAlarmServiceFa" +
            "ultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        void Acknowledge(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/Acknowledge", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AcknowledgeResponse")]
        System.Threading.Tasks.Task AcknowledgeAsync(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateMultipleAlarms", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateMultipleAlarmsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateMultipleAlarms" +
            "AlarmServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        void UpdateMultipleAlarms(string token, System.Guid objectId, int oldState, int newState, System.DateTime time, string assignedTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateMultipleAlarms", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/UpdateMultipleAlarmsResponse")]
        System.Threading.Tasks.Task UpdateMultipleAlarmsAsync(string token, System.Guid objectId, int oldState, int newState, System.DateTime time, string assignedTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AcknowledgeMultipleAlarms", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AcknowledgeMultipleAlarmsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AcknowledgeMultipleAl" +
            "armsAlarmServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        void AcknowledgeMultipleAlarms(string token, System.Guid objectId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AcknowledgeMultipleAl" +
            "arms", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/AcknowledgeMultipleAlarmsResponse")]
        System.Threading.Tasks.Task AcknowledgeMultipleAlarmsAsync(string token, System.Guid objectId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StartAlarmLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StartAlarmLineSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StartAlarmLineSessionAlar" +
            "mServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        System.Guid StartAlarmLineSession(string token, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StartAlarmLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StartAlarmLineSessionResponse")]
        System.Threading.Tasks.Task<System.Guid> StartAlarmLineSessionAsync(string token, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StopAlarmLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StopAlarmLineSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StopAlarmLineSessionAlarm" +
            "ServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        void StopAlarmLineSession(string token, System.Guid sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StopAlarmLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StopAlarmLineSessionResponse")]
        System.Threading.Tasks.Task StopAlarmLineSessionAsync(string token, System.Guid sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSessionAlarmLi" +
            "nes", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSessionAlarmLinesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSessionAlarmLinesAlarmS" +
            "erviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        VideoOS.Platform.Proxy.Alarm.AlarmUpdateData GetSessionAlarmLines(string token, int maxCount, System.Guid sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSessionAlarmLi" +
            "nes", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSessionAlarmLinesResponse")]
        System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmUpdateData> GetSessionAlarmLinesAsync(string token, int maxCount, System.Guid sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmLinesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmLinesAlarmService" +
            "FaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        VideoOS.Platform.Proxy.Alarm.AlarmLine[] GetAlarmLines(string token, int from, int maxCount, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmLinesResponse")]
        System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmLine[]> GetAlarmLinesAsync(string token, int from, int maxCount, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StartEventLineSessio" +
            "n", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StartEventLineSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StartEventLineSessionAlarmS" +
            "erviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        System.Guid StartEventLineSession(string token, VideoOS.Platform.Proxy.Alarm.EventFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StartEventLineSessio" +
            "n", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StartEventLineSessionResponse")]
        System.Threading.Tasks.Task<System.Guid> StartEventLineSessionAsync(string token, VideoOS.Platform.Proxy.Alarm.EventFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StopEventLineSessio" +
            "n", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StopEventLineSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StopEventLineSessionAlarmS" +
            "erviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        void StopEventLineSession(string token, System.Guid sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StopEventLineSessio" +
            "n", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/StopEventLineSessionResponse")]
        System.Threading.Tasks.Task StopEventLineSessionAsync(string token, System.Guid sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSessionEventLin" +
            "es", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSessionEventLinesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSessionEventLinesAlar" +
            "mServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        VideoOS.Platform.Proxy.Alarm.EventUpdateData GetSessionEventLines(string token, int maxCount, System.Guid sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSessionEventLin" +
            "es", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetSessionEventLinesResponse")]
        System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.EventUpdateData> GetSessionEventLinesAsync(string token, int maxCount, System.Guid sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventLinesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventLinesAlarmServ" +
            "iceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        VideoOS.Platform.Proxy.Alarm.EventLine[] GetEventLines(string token, int from, int maxCount, VideoOS.Platform.Proxy.Alarm.EventFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventLinesResponse")]
        System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.EventLine[]> GetEventLinesAsync(string token, int from, int maxCount, VideoOS.Platform.Proxy.Alarm.EventFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetStatistics", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetStatisticsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetStatisticsAlarmServic" +
            "eFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        VideoOS.Platform.Proxy.Alarm.Statistic[] GetStatistics(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetStatistics", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetStatisticsResponse")]
        System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.Statistic[]> GetStatisticsAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmHistory", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmHistoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmHistoryAlarmServic" +
            "eFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        VideoOS.Platform.Proxy.Alarm.AlarmHistory[] GetAlarmHistory(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmHistory", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmHistoryResponse")]
        System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmHistory[]> GetAlarmHistoryAsync(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmUpdateHi" +
            "story", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmUpdateHistoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmUpdateHistory" +
            "AlarmServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        VideoOS.Platform.Proxy.Alarm.AlarmUpdate[] GetAlarmUpdateHistory(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmUpdateHi" +
            "story", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmUpdateHistoryResponse")]
        System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmUpdate[]> GetAlarmUpdateHistoryAsync(string token, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmMessages" +
            "", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmMessagesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmMessagesAlarmS" +
            "erviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        string[] GetAlarmMessages(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmMessages" +
            "", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetAlarmMessagesResponse")]
        System.Threading.Tasks.Task<string[]> GetAlarmMessagesAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventLines2", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventLines2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventLines2AlarmSe" +
            "rviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        VideoOS.Platform.Proxy.Alarm.GetEventLines2Resp GetEventLines2(string token, VideoOS.Platform.Proxy.Alarm.GetEventLines2Params parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventLines2", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventLines2Response")]
        System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventLines2Resp> GetEventLines2Async(string token, VideoOS.Platform.Proxy.Alarm.GetEventLines2Params parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventCount", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventCountAlarmServi" +
            "ceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        VideoOS.Platform.Proxy.Alarm.GetEventCountResp GetEventCount(string token, VideoOS.Platform.Proxy.Alarm.GetEventCountParams parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventCount", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventCountResponse")]
        System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventCountResp> GetEventCountAsync(string token, VideoOS.Platform.Proxy.Alarm.GetEventCountParams parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEvents", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventsAlarmService" +
            "FaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
        VideoOS.Platform.Proxy.Alarm.GetEventsResp GetEvents(string token, VideoOS.Platform.Proxy.Alarm.GetEventsParams parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEvents", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommandToken/GetEventsResponse")]
        System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventsResp> GetEventsAsync(string token, VideoOS.Platform.Proxy.Alarm.GetEventsParams parameters);
    }
}
