namespace VideoOS.Platform.Proxy.Alarm {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AlarmCommandClient : System.ServiceModel.ClientBase<global::IAlarmCommand>, global::IAlarmCommand {
        
        public AlarmCommandClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void Add(velvevo.Alarm alarm) {
            base.Channel.Add(alarm);
        }
        
        public System.Threading.Tasks.Task AddAsync(velvevo.Alarm alarm) {
            return base.Channel.AddAsync(alarm);
        }
        
        public void AddEvent(velvevo.BaseEvent baseEvent) {
            base.Channel.AddEvent(baseEvent);
        }
        
        public System.Threading.Tasks.Task AddEventAsync(velvevo.BaseEvent baseEvent) {
            return base.Channel.AddEventAsync(baseEvent);
        }
        
        public void AddAsEvent(velvevo.Alarm alarm) {
            base.Channel.AddAsEvent(alarm);
        }
        
        public System.Threading.Tasks.Task AddAsEventAsync(velvevo.Alarm alarm) {
            return base.Channel.AddAsEventAsync(alarm);
        }
        
        public velvevo.Alarm Get(System.Guid id) {
            return base.Channel.Get(id);
        }
        
        public System.Threading.Tasks.Task<velvevo.Alarm> GetAsync(System.Guid id) {
            return base.Channel.GetAsync(id);
        }
        
        public velvevo.BaseEvent GetEvent(System.Guid id) {
            return base.Channel.GetEvent(id);
        }
        
        public System.Threading.Tasks.Task<velvevo.BaseEvent> GetEventAsync(System.Guid id) {
            return base.Channel.GetEventAsync(id);
        }
        
        public velvevo.EventHeader GetHeader(System.Guid id) {
            return base.Channel.GetHeader(id);
        }
        
        public System.Threading.Tasks.Task<velvevo.EventHeader> GetHeaderAsync(System.Guid id) {
            return base.Channel.GetHeaderAsync(id);
        }
        
        public velvevo.SnapshotList GetSnapshots(System.Guid id) {
            return base.Channel.GetSnapshots(id);
        }
        
        public System.Threading.Tasks.Task<velvevo.SnapshotList> GetSnapshotsAsync(System.Guid id) {
            return base.Channel.GetSnapshotsAsync(id);
        }
        
        public void AttachSnapshot(System.Guid id, velvevo.Snapshot snapshot) {
            base.Channel.AttachSnapshot(id, snapshot);
        }
        
        public System.Threading.Tasks.Task AttachSnapshotAsync(System.Guid id, velvevo.Snapshot snapshot) {
            return base.Channel.AttachSnapshotAsync(id, snapshot);
        }
        
        public void UpdateAlarmValues(System.Guid id, System.Collections.Generic.KeyValuePair<string, string>[] updates) {
            base.Channel.UpdateAlarmValues(id, updates);
        }
        
        public System.Threading.Tasks.Task UpdateAlarmValuesAsync(System.Guid id, System.Collections.Generic.KeyValuePair<string, string>[] updates) {
            return base.Channel.UpdateAlarmValuesAsync(id, updates);
        }
        
        public void UpdateAlarm(System.Guid id, string text, int state, int priority, System.DateTime time, string assignedTo) {
            base.Channel.UpdateAlarm(id, text, state, priority, time, assignedTo);
        }
        
        public System.Threading.Tasks.Task UpdateAlarmAsync(System.Guid id, string text, int state, int priority, System.DateTime time, string assignedTo) {
            return base.Channel.UpdateAlarmAsync(id, text, state, priority, time, assignedTo);
        }
        
        public void Acknowledge(System.Guid id) {
            base.Channel.Acknowledge(id);
        }
        
        public System.Threading.Tasks.Task AcknowledgeAsync(System.Guid id) {
            return base.Channel.AcknowledgeAsync(id);
        }
        
        public void UpdateMultipleAlarms(System.Guid objectId, int oldState, int newState, System.DateTime time, string assignedTo) {
            base.Channel.UpdateMultipleAlarms(objectId, oldState, newState, time, assignedTo);
        }
        
        public System.Threading.Tasks.Task UpdateMultipleAlarmsAsync(System.Guid objectId, int oldState, int newState, System.DateTime time, string assignedTo) {
            return base.Channel.UpdateMultipleAlarmsAsync(objectId, oldState, newState, time, assignedTo);
        }
        
        public void AcknowledgeMultipleAlarms(System.Guid objectId) {
            base.Channel.AcknowledgeMultipleAlarms(objectId);
        }
        
        public System.Threading.Tasks.Task AcknowledgeMultipleAlarmsAsync(System.Guid objectId) {
            return base.Channel.AcknowledgeMultipleAlarmsAsync(objectId);
        }
        
        public System.Guid StartAlarmLineSession(VideoOS.Platform.Proxy.Alarm.AlarmFilter filter) {
            return base.Channel.StartAlarmLineSession(filter);
        }
        
        public System.Threading.Tasks.Task<System.Guid> StartAlarmLineSessionAsync(VideoOS.Platform.Proxy.Alarm.AlarmFilter filter) {
            return base.Channel.StartAlarmLineSessionAsync(filter);
        }
        
        public void StopAlarmLineSession(System.Guid sessionId) {
            base.Channel.StopAlarmLineSession(sessionId);
        }
        
        public System.Threading.Tasks.Task StopAlarmLineSessionAsync(System.Guid sessionId) {
            return base.Channel.StopAlarmLineSessionAsync(sessionId);
        }
        
        public VideoOS.Platform.Proxy.Alarm.AlarmUpdateData GetSessionAlarmLines(int maxCount, System.Guid sessionId) {
            return base.Channel.GetSessionAlarmLines(maxCount, sessionId);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmUpdateData> GetSessionAlarmLinesAsync(int maxCount, System.Guid sessionId) {
            return base.Channel.GetSessionAlarmLinesAsync(maxCount, sessionId);
        }
        
        public VideoOS.Platform.Proxy.Alarm.AlarmLine[] GetAlarmLines(int from, int maxCount, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter) {
            return base.Channel.GetAlarmLines(from, maxCount, filter);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmLine[]> GetAlarmLinesAsync(int from, int maxCount, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter) {
            return base.Channel.GetAlarmLinesAsync(from, maxCount, filter);
        }
        
        public System.Guid StartEventLineSession(VideoOS.Platform.Proxy.Alarm.EventFilter filter) {
            return base.Channel.StartEventLineSession(filter);
        }
        
        public System.Threading.Tasks.Task<System.Guid> StartEventLineSessionAsync(VideoOS.Platform.Proxy.Alarm.EventFilter filter) {
            return base.Channel.StartEventLineSessionAsync(filter);
        }
        
        public void StopEventLineSession(System.Guid sessionId) {
            base.Channel.StopEventLineSession(sessionId);
        }
        
        public System.Threading.Tasks.Task StopEventLineSessionAsync(System.Guid sessionId) {
            return base.Channel.StopEventLineSessionAsync(sessionId);
        }
        
        public VideoOS.Platform.Proxy.Alarm.EventUpdateData GetSessionEventLines(int maxCount, System.Guid sessionId) {
            return base.Channel.GetSessionEventLines(maxCount, sessionId);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.EventUpdateData> GetSessionEventLinesAsync(int maxCount, System.Guid sessionId) {
            return base.Channel.GetSessionEventLinesAsync(maxCount, sessionId);
        }
        
        public VideoOS.Platform.Proxy.Alarm.EventLine[] GetEventLines(int from, int maxCount, VideoOS.Platform.Proxy.Alarm.EventFilter filter) {
            return base.Channel.GetEventLines(from, maxCount, filter);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.EventLine[]> GetEventLinesAsync(int from, int maxCount, VideoOS.Platform.Proxy.Alarm.EventFilter filter) {
            return base.Channel.GetEventLinesAsync(from, maxCount, filter);
        }
        
        public VideoOS.Platform.Proxy.Alarm.Statistic[] GetStatistics() {
            return base.Channel.GetStatistics();
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.Statistic[]> GetStatisticsAsync() {
            return base.Channel.GetStatisticsAsync();
        }
        
        public VideoOS.Platform.Proxy.Alarm.AlarmHistory[] GetAlarmHistory(System.Guid id) {
            return base.Channel.GetAlarmHistory(id);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmHistory[]> GetAlarmHistoryAsync(System.Guid id) {
            return base.Channel.GetAlarmHistoryAsync(id);
        }
        
        public VideoOS.Platform.Proxy.Alarm.AlarmUpdate[] GetAlarmUpdateHistory(System.Guid id) {
            return base.Channel.GetAlarmUpdateHistory(id);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmUpdate[]> GetAlarmUpdateHistoryAsync(System.Guid id) {
            return base.Channel.GetAlarmUpdateHistoryAsync(id);
        }
        
        public string[] GetAlarmMessages() {
            return base.Channel.GetAlarmMessages();
        }
        
        public System.Threading.Tasks.Task<string[]> GetAlarmMessagesAsync() {
            return base.Channel.GetAlarmMessagesAsync();
        }
        
        public VideoOS.Platform.Proxy.Alarm.GetEventLines2Resp GetEventLines2(VideoOS.Platform.Proxy.Alarm.GetEventLines2Params parameters) {
            return base.Channel.GetEventLines2(parameters);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventLines2Resp> GetEventLines2Async(VideoOS.Platform.Proxy.Alarm.GetEventLines2Params parameters) {
            return base.Channel.GetEventLines2Async(parameters);
        }
        
        public VideoOS.Platform.Proxy.Alarm.GetEventCountResp GetEventCount(VideoOS.Platform.Proxy.Alarm.GetEventCountParams parameters) {
            return base.Channel.GetEventCount(parameters);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventCountResp> GetEventCountAsync(VideoOS.Platform.Proxy.Alarm.GetEventCountParams parameters) {
            return base.Channel.GetEventCountAsync(parameters);
        }
        
        public VideoOS.Platform.Proxy.Alarm.GetEventsResp GetEvents(VideoOS.Platform.Proxy.Alarm.GetEventsParams parameters) {
            return base.Channel.GetEvents(parameters);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventsResp> GetEventsAsync(VideoOS.Platform.Proxy.Alarm.GetEventsParams parameters) {
            return base.Channel.GetEventsAsync(parameters);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AlarmCommandTokenClient : System.ServiceModel.ClientBase<VideoOS.Platform.Proxy.Alarm.IAlarmCommandToken>, VideoOS.Platform.Proxy.Alarm.IAlarmCommandToken {
        
        public AlarmCommandTokenClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void Add(string token, velvevo.Alarm alarm) {
            base.Channel.Add(token, alarm);
        }
        
        public System.Threading.Tasks.Task AddAsync(string token, velvevo.Alarm alarm) {
            return base.Channel.AddAsync(token, alarm);
        }
        
        public void AddEvent(string token, velvevo.BaseEvent baseEvent) {
            base.Channel.AddEvent(token, baseEvent);
        }
        
        public System.Threading.Tasks.Task AddEventAsync(string token, velvevo.BaseEvent baseEvent) {
            return base.Channel.AddEventAsync(token, baseEvent);
        }
        
        public void AddAsEvent(string token, velvevo.Alarm alarm) {
            base.Channel.AddAsEvent(token, alarm);
        }
        
        public System.Threading.Tasks.Task AddAsEventAsync(string token, velvevo.Alarm alarm) {
            return base.Channel.AddAsEventAsync(token, alarm);
        }
        
        public velvevo.Alarm Get(string token, System.Guid id) {
            return base.Channel.Get(token, id);
        }
        
        public System.Threading.Tasks.Task<velvevo.Alarm> GetAsync(string token, System.Guid id) {
            return base.Channel.GetAsync(token, id);
        }
        
        public velvevo.BaseEvent GetEvent(string token, System.Guid id) {
            return base.Channel.GetEvent(token, id);
        }
        
        public System.Threading.Tasks.Task<velvevo.BaseEvent> GetEventAsync(string token, System.Guid id) {
            return base.Channel.GetEventAsync(token, id);
        }
        
        public velvevo.EventHeader GetHeader(string token, System.Guid id) {
            return base.Channel.GetHeader(token, id);
        }
        
        public System.Threading.Tasks.Task<velvevo.EventHeader> GetHeaderAsync(string token, System.Guid id) {
            return base.Channel.GetHeaderAsync(token, id);
        }
        
        public velvevo.SnapshotList GetSnapshots(string token, System.Guid id) {
            return base.Channel.GetSnapshots(token, id);
        }
        
        public System.Threading.Tasks.Task<velvevo.SnapshotList> GetSnapshotsAsync(string token, System.Guid id) {
            return base.Channel.GetSnapshotsAsync(token, id);
        }
        
        public void AttachSnapshot(string token, System.Guid id, velvevo.Snapshot snapshot) {
            base.Channel.AttachSnapshot(token, id, snapshot);
        }
        
        public System.Threading.Tasks.Task AttachSnapshotAsync(string token, System.Guid id, velvevo.Snapshot snapshot) {
            return base.Channel.AttachSnapshotAsync(token, id, snapshot);
        }
        
        public void UpdateAlarmValues(string token, System.Guid id, System.Collections.Generic.KeyValuePair<string, string>[] updates) {
            base.Channel.UpdateAlarmValues(token, id, updates);
        }
        
        public System.Threading.Tasks.Task UpdateAlarmValuesAsync(string token, System.Guid id, System.Collections.Generic.KeyValuePair<string, string>[] updates) {
            return base.Channel.UpdateAlarmValuesAsync(token, id, updates);
        }
        
        public void UpdateAlarm(string token, System.Guid id, string text, int state, int priority, System.DateTime time, string assignedTo) {
            base.Channel.UpdateAlarm(token, id, text, state, priority, time, assignedTo);
        }
        
        public System.Threading.Tasks.Task UpdateAlarmAsync(string token, System.Guid id, string text, int state, int priority, System.DateTime time, string assignedTo) {
            return base.Channel.UpdateAlarmAsync(token, id, text, state, priority, time, assignedTo);
        }
        
        public void Acknowledge(string token, System.Guid id) {
            base.Channel.Acknowledge(token, id);
        }
        
        public System.Threading.Tasks.Task AcknowledgeAsync(string token, System.Guid id) {
            return base.Channel.AcknowledgeAsync(token, id);
        }
        
        public void UpdateMultipleAlarms(string token, System.Guid objectId, int oldState, int newState, System.DateTime time, string assignedTo) {
            base.Channel.UpdateMultipleAlarms(token, objectId, oldState, newState, time, assignedTo);
        }
        
        public System.Threading.Tasks.Task UpdateMultipleAlarmsAsync(string token, System.Guid objectId, int oldState, int newState, System.DateTime time, string assignedTo) {
            return base.Channel.UpdateMultipleAlarmsAsync(token, objectId, oldState, newState, time, assignedTo);
        }
        
        public void AcknowledgeMultipleAlarms(string token, System.Guid objectId) {
            base.Channel.AcknowledgeMultipleAlarms(token, objectId);
        }
        
        public System.Threading.Tasks.Task AcknowledgeMultipleAlarmsAsync(string token, System.Guid objectId) {
            return base.Channel.AcknowledgeMultipleAlarmsAsync(token, objectId);
        }
        
        public System.Guid StartAlarmLineSession(string token, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter) {
            return base.Channel.StartAlarmLineSession(token, filter);
        }
        
        public System.Threading.Tasks.Task<System.Guid> StartAlarmLineSessionAsync(string token, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter) {
            return base.Channel.StartAlarmLineSessionAsync(token, filter);
        }
        
        public void StopAlarmLineSession(string token, System.Guid sessionId) {
            base.Channel.StopAlarmLineSession(token, sessionId);
        }
        
        public System.Threading.Tasks.Task StopAlarmLineSessionAsync(string token, System.Guid sessionId) {
            return base.Channel.StopAlarmLineSessionAsync(token, sessionId);
        }
        
        public VideoOS.Platform.Proxy.Alarm.AlarmUpdateData GetSessionAlarmLines(string token, int maxCount, System.Guid sessionId) {
            return base.Channel.GetSessionAlarmLines(token, maxCount, sessionId);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmUpdateData> GetSessionAlarmLinesAsync(string token, int maxCount, System.Guid sessionId) {
            return base.Channel.GetSessionAlarmLinesAsync(token, maxCount, sessionId);
        }
        
        public VideoOS.Platform.Proxy.Alarm.AlarmLine[] GetAlarmLines(string token, int from, int maxCount, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter) {
            return base.Channel.GetAlarmLines(token, from, maxCount, filter);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmLine[]> GetAlarmLinesAsync(string token, int from, int maxCount, VideoOS.Platform.Proxy.Alarm.AlarmFilter filter) {
            return base.Channel.GetAlarmLinesAsync(token, from, maxCount, filter);
        }
        
        public System.Guid StartEventLineSession(string token, VideoOS.Platform.Proxy.Alarm.EventFilter filter) {
            return base.Channel.StartEventLineSession(token, filter);
        }
        
        public System.Threading.Tasks.Task<System.Guid> StartEventLineSessionAsync(string token, VideoOS.Platform.Proxy.Alarm.EventFilter filter) {
            return base.Channel.StartEventLineSessionAsync(token, filter);
        }
        
        public void StopEventLineSession(string token, System.Guid sessionId) {
            base.Channel.StopEventLineSession(token, sessionId);
        }
        
        public System.Threading.Tasks.Task StopEventLineSessionAsync(string token, System.Guid sessionId) {
            return base.Channel.StopEventLineSessionAsync(token, sessionId);
        }
        
        public VideoOS.Platform.Proxy.Alarm.EventUpdateData GetSessionEventLines(string token, int maxCount, System.Guid sessionId) {
            return base.Channel.GetSessionEventLines(token, maxCount, sessionId);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.EventUpdateData> GetSessionEventLinesAsync(string token, int maxCount, System.Guid sessionId) {
            return base.Channel.GetSessionEventLinesAsync(token, maxCount, sessionId);
        }
        
        public VideoOS.Platform.Proxy.Alarm.EventLine[] GetEventLines(string token, int from, int maxCount, VideoOS.Platform.Proxy.Alarm.EventFilter filter) {
            return base.Channel.GetEventLines(token, from, maxCount, filter);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.EventLine[]> GetEventLinesAsync(string token, int from, int maxCount, VideoOS.Platform.Proxy.Alarm.EventFilter filter) {
            return base.Channel.GetEventLinesAsync(token, from, maxCount, filter);
        }
        
        public VideoOS.Platform.Proxy.Alarm.Statistic[] GetStatistics(string token) {
            return base.Channel.GetStatistics(token);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.Statistic[]> GetStatisticsAsync(string token) {
            return base.Channel.GetStatisticsAsync(token);
        }
        
        public VideoOS.Platform.Proxy.Alarm.AlarmHistory[] GetAlarmHistory(string token, System.Guid id) {
            return base.Channel.GetAlarmHistory(token, id);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmHistory[]> GetAlarmHistoryAsync(string token, System.Guid id) {
            return base.Channel.GetAlarmHistoryAsync(token, id);
        }
        
        public VideoOS.Platform.Proxy.Alarm.AlarmUpdate[] GetAlarmUpdateHistory(string token, System.Guid id) {
            return base.Channel.GetAlarmUpdateHistory(token, id);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.AlarmUpdate[]> GetAlarmUpdateHistoryAsync(string token, System.Guid id) {
            return base.Channel.GetAlarmUpdateHistoryAsync(token, id);
        }
        
        public string[] GetAlarmMessages(string token) {
            return base.Channel.GetAlarmMessages(token);
        }
        
        public System.Threading.Tasks.Task<string[]> GetAlarmMessagesAsync(string token) {
            return base.Channel.GetAlarmMessagesAsync(token);
        }
        
        public VideoOS.Platform.Proxy.Alarm.GetEventLines2Resp GetEventLines2(string token, VideoOS.Platform.Proxy.Alarm.GetEventLines2Params parameters) {
            return base.Channel.GetEventLines2(token, parameters);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventLines2Resp> GetEventLines2Async(string token, VideoOS.Platform.Proxy.Alarm.GetEventLines2Params parameters) {
            return base.Channel.GetEventLines2Async(token, parameters);
        }
        
        public VideoOS.Platform.Proxy.Alarm.GetEventCountResp GetEventCount(string token, VideoOS.Platform.Proxy.Alarm.GetEventCountParams parameters) {
            return base.Channel.GetEventCount(token, parameters);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventCountResp> GetEventCountAsync(string token, VideoOS.Platform.Proxy.Alarm.GetEventCountParams parameters) {
            return base.Channel.GetEventCountAsync(token, parameters);
        }
        
        public VideoOS.Platform.Proxy.Alarm.GetEventsResp GetEvents(string token, VideoOS.Platform.Proxy.Alarm.GetEventsParams parameters) {
            return base.Channel.GetEvents(token, parameters);
        }
        
        public System.Threading.Tasks.Task<VideoOS.Platform.Proxy.Alarm.GetEventsResp> GetEventsAsync(string token, VideoOS.Platform.Proxy.Alarm.GetEventsParams parameters) {
            return base.Channel.GetEventsAsync(token, parameters);
        }
    }
}
