using System;

/// <summary>
/// This service allows clients to subscribe/receive alarm/event updates or retrieve details on a need to know basis
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://videoos.net/2/CentralServerAlarmCommand", ConfigurationName="IAlarmCommand", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
public interface IAlarmCommand {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/Add", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddAlarmServiceFaultFault" +
        "", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    void Add(velvevo.Alarm alarm);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/Add", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddResponse")]
    System.Threading.Tasks.Task AddAsync(velvevo.Alarm alarm);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddEventResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddEventAlarmServiceFaultF" +
        "ault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    void AddEvent(velvevo.BaseEvent baseEvent);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddEventResponse")]
    System.Threading.Tasks.Task AddEventAsync(velvevo.BaseEvent baseEvent);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddAsEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddAsEventResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddAsEventAlarmServiceFaul" +
        "tFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    void AddAsEvent(velvevo.Alarm alarm);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddAsEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AddAsEventResponse")]
    System.Threading.Tasks.Task AddAsEventAsync(velvevo.Alarm alarm);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/Get", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmServiceFaultFault" +
        "", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    velvevo.Alarm Get(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/Get", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetResponse")]
    System.Threading.Tasks.Task<velvevo.Alarm> GetAsync(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventAlarmServiceFaultF" +
        "ault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    velvevo.BaseEvent GetEvent(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEvent", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventResponse")]
    System.Threading.Tasks.Task<velvevo.BaseEvent> GetEventAsync(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetHeader", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetHeaderResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetHeaderAlarmServiceFau" +
        "ltFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    velvevo.EventHeader GetHeader(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetHeader", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetHeaderResponse")]
    System.Threading.Tasks.Task<velvevo.EventHeader> GetHeaderAsync(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSnapshots", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSnapshotsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSnapshotsAlarmService" +
        "FaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    velvevo.SnapshotList GetSnapshots(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSnapshots", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSnapshotsResponse")]
    System.Threading.Tasks.Task<velvevo.SnapshotList> GetSnapshotsAsync(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AttachSnapshot", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AttachSnapshotResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AttachSnapshotAlarmServiceF" +
        "aultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    void AttachSnapshot(System.Guid id, velvevo.Snapshot snapshot);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AttachSnapshot", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AttachSnapshotResponse")]
    System.Threading.Tasks.Task AttachSnapshotAsync(System.Guid id, velvevo.Snapshot snapshot);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateAlarmValues", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateAlarmValuesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateAlarmValuesAlarm" +
        "ServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    void UpdateAlarmValues(System.Guid id, System.Collections.Generic.KeyValuePair<string, string>[] updates);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateAlarmValues", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateAlarmValuesResponse")]
    System.Threading.Tasks.Task UpdateAlarmValuesAsync(System.Guid id, System.Collections.Generic.KeyValuePair<string, string>[] updates);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateAlarm", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateAlarmResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateAlarmAlarmServiceFaul" +
        "tFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    void UpdateAlarm(System.Guid id, string text, int state, int priority, System.DateTime time, string assignedTo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateAlarm", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateAlarmResponse")]
    System.Threading.Tasks.Task UpdateAlarmAsync(System.Guid id, string text, int state, int priority, System.DateTime time, string assignedTo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/Acknowledge", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AcknowledgeResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AcknowledgeAlarmServiceF" +
        "aultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    void Acknowledge(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/Acknowledge", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AcknowledgeResponse")]
    System.Threading.Tasks.Task AcknowledgeAsync(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateMultipleAlarms", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateMultipleAlarmsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateMultipleAlarmsAlarmSe" +
        "rviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    void UpdateMultipleAlarms(System.Guid objectId, int oldState, int newState, System.DateTime time, string assignedTo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateMultipleAlarms", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/UpdateMultipleAlarmsResponse")]
    System.Threading.Tasks.Task UpdateMultipleAlarmsAsync(System.Guid objectId, int oldState, int newState, System.DateTime time, string assignedTo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AcknowledgeMultipleAlarm" +
        "s", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AcknowledgeMultipleAlarmsRespo" +
        "nse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AcknowledgeMultipleAlarmsA" +
        "larmServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    void AcknowledgeMultipleAlarms(System.Guid objectId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AcknowledgeMultipleAlarm" +
        "s", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/AcknowledgeMultipleAlarmsRespo" +
        "nse")]
    System.Threading.Tasks.Task AcknowledgeMultipleAlarmsAsync(System.Guid objectId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StartAlarmLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StartAlarmLineSessionResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StartAlarmLineSessionAlarm" +
        "ServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    System.Guid StartAlarmLineSession(VideoOS.Platform.Proxy.Alarm.AlarmFilter filter);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StartAlarmLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StartAlarmLineSessionResponse")]
    System.Threading.Tasks.Task<System.Guid> StartAlarmLineSessionAsync(VideoOS.Platform.Proxy.Alarm.AlarmFilter filter);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StopAlarmLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StopAlarmLineSessionResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StopAlarmLineSessionAlar" +
        "mServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    void StopAlarmLineSession(System.Guid sessionId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StopAlarmLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StopAlarmLineSessionResponse")]
    System.Threading.Tasks.Task StopAlarmLineSessionAsync(System.Guid sessionId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSessionAlarmLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSessionAlarmLinesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSessionAlarmLinesAlar" +
        "mServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    VideoOS.Platform.Proxy.Alarm.AlarmUpdateData GetSessionAlarmLines(int maxCount, System.Guid sessionId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSessionAlarmLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSessionAlarmLinesResponse")]
    System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmUpdateData> GetSessionAlarmLinesAsync(int maxCount, System.Guid sessionId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmLinesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmLinesAlarmServic" +
        "eFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    VideoOS.Platform.Proxy.Alarm.AlarmLine[] GetAlarmLines(int from, int maxCount, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmLinesResponse")]
    System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmLine[]> GetAlarmLinesAsync(int from, int maxCount, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StartEventLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StartEventLineSessionResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StartEventLineSessionAlarmS" +
        "erviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    System.Guid StartEventLineSession(VideoOS.Platform.Proxy.Alarm.EventFilter filter);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StartEventLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StartEventLineSessionResponse")]
    System.Threading.Tasks.Task<System.Guid> StartEventLineSessionAsync(VideoOS.Platform.Proxy.Alarm.EventFilter filter);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StopEventLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StopEventLineSessionResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StopEventLineSessionAlarm" +
        "ServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    void StopEventLineSession(System.Guid sessionId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StopEventLineSession", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/StopEventLineSessionResponse")]
    System.Threading.Tasks.Task StopEventLineSessionAsync(System.Guid sessionId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSessionEventLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSessionEventLinesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSessionEventLinesAlarmS" +
        "erviceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    VideoOS.Platform.Proxy.Alarm.EventUpdateData GetSessionEventLines(int maxCount, System.Guid sessionId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSessionEventLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetSessionEventLinesResponse")]
    System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.EventUpdateData> GetSessionEventLinesAsync(int maxCount, System.Guid sessionId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventLinesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventLinesAlarmServic" +
        "eFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    VideoOS.Platform.Proxy.Alarm.EventLine[] GetEventLines(int from, int maxCount, VideoOS.Platform.Proxy.Alarm.EventFilter filter);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventLines", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventLinesResponse")]
    System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.EventLine[]> GetEventLinesAsync(int from, int maxCount, VideoOS.Platform.Proxy.Alarm.EventFilter filter);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetStatistics", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetStatisticsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetStatisticsAlarmServic" +
        "eFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    VideoOS.Platform.Proxy.Alarm.Statistic[] GetStatistics();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetStatistics", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetStatisticsResponse")]
    System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.Statistic[]> GetStatisticsAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmHistory", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmHistoryResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmHistoryAlarmSer" +
        "viceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    VideoOS.Platform.Proxy.Alarm.AlarmHistory[] GetAlarmHistory(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmHistory", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmHistoryResponse")]
    System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmHistory[]> GetAlarmHistoryAsync(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmUpdateHistory", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmUpdateHistoryResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmUpdateHistoryAlarm" +
        "ServiceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    VideoOS.Platform.Proxy.Alarm.AlarmUpdate[] GetAlarmUpdateHistory(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmUpdateHistory", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmUpdateHistoryResponse")]
    System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmUpdate[]> GetAlarmUpdateHistoryAsync(System.Guid id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmMessages", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmMessagesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmMessagesAlarmServ" +
        "iceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    string[] GetAlarmMessages();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmMessages", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetAlarmMessagesResponse")]
    System.Threading.Tasks.Task<string[]> GetAlarmMessagesAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventLines2", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventLines2Respon" +
        "se")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventLines2AlarmServiceF" +
        "aultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    VideoOS.Platform.Proxy.Alarm.GetEventLines2Resp GetEventLines2(VideoOS.Platform.Proxy.Alarm.GetEventLines2Params parameters);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventLines2", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventLines2Respon" +
        "se")]
    System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventLines2Resp> GetEventLines2Async(VideoOS.Platform.Proxy.Alarm.GetEventLines2Params parameters);
    
    
    /// <summary>
    /// Returns the number of events available based on the provided filter settings, the
    /// filter function is used to limit (to counts) or specify (for the content) what to return
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventCount", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventCountResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventCountAlarmServ" +
        "iceFaultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    VideoOS.Platform.Proxy.Alarm.GetEventCountResp GetEventCount(VideoOS.Platform.Proxy.Alarm.GetEventCountParams parameters);
    
    /// <summary>
    /// Returns the number of events available based on the provided filter settings, the
    /// filter function is used to limit (to counts) or specify (for the content) what to return
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventCount", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventCountResponse")]
    System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventCountResp> GetEventCountAsync(VideoOS.Platform.Proxy.Alarm.GetEventCountParams parameters);
    
    /// <summary>
    /// Return the actual events available based on the provided filter settings, the
    /// filter function is used to limit (to counts) or specify (for the content) what to return
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEvents", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventsResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(VideoOS.Platform.Proxy.Alarm.AlarmServiceFault), Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventsAlarmServiceF" +
        "aultFault", Name="AlarmServiceFault", Namespace="http://schemas.datacontract.org/2004/07/VideoOS.Platform.Proxy.Alarm")]
    VideoOS.Platform.Proxy.Alarm.GetEventsResp GetEvents(VideoOS.Platform.Proxy.Alarm.GetEventsParams parameters);
    
    /// <summary>
    /// Return the actual events available based on the provided filter settings, the
    /// filter function is used to limit (to counts) or specify (for the content) what to return
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEvents", ReplyAction="http://videoos.net/2/CentralServerAlarmCommand/IAlarmCommand/GetEventsResponse")]
    System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventsResp> GetEventsAsync(VideoOS.Platform.Proxy.Alarm.GetEventsParams parameters);
}
