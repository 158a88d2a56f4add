#pragma warning disable 1591

namespace ServerCommandService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://videoos.net/2/XProtectCSServerCommand", ConfigurationName="ServerCommandService_CServer.IServerCommandService")]
    public interface IServerCommandService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetVersion", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetVersionResponse" +
            "")]
        int GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetVersion", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetVersionResponse" +
            "")]
        System.Threading.Tasks.Task<int> GetVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetServerVersion", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetServerVersionRespon" +
            "se")]
        string GetServerVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetServerVersion", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetServerVersionRespon" +
            "se")]
        System.Threading.Tasks.Task<string> GetServerVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetProductInfo", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetProductInfoResponse" +
            "")]
        ProductInfo GetProductInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetProductInfo", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetProductInfoResponse" +
            "")]
        System.Threading.Tasks.Task<ProductInfo> GetProductInfoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetSystemLicenseInfo", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetSystemLicenseInfo" +
            "Response")]
        SystemLicenseInfo GetSystemLicenseInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetSystemLicenseInfo", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetSystemLicenseInfo" +
            "Response")]
        System.Threading.Tasks.Task<SystemLicenseInfo> GetSystemLicenseInfoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetSmartClientVersi" +
            "on", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetSmartClientVersi" +
            "onResponse")]
        SmartClientVersion GetSmartClientVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetSmartClientVersi" +
            "on", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetSmartClientVersi" +
            "onResponse")]
        System.Threading.Tasks.Task<SmartClientVersion> GetSmartClientVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/CheckSmartClientVe" +
            "rsion", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/CheckSmartClientVe" +
            "rsionResponse")]
        SmartClientVersion CheckSmartClientVersion(int major, int minor, string revision);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/CheckSmartClientVe" +
            "rsion", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/CheckSmartClientVe" +
            "rsionResponse")]
        System.Threading.Tasks.Task<SmartClientVersion> CheckSmartClientVersionAsync(int major, int minor, string revision);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/IsOnline", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/IsOnlineRespo" +
            "nse")]
        bool IsOnline();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/IsOnline", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/IsOnlineRespo" +
            "nse")]
        System.Threading.Tasks.Task<bool> IsOnlineAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/Login", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/LoginResponse" +
            "")]
        LoginInfo Login(System.Guid instanceId, string currentToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/Login", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/LoginResponse" +
            "")]
        System.Threading.Tasks.Task<LoginInfo> LoginAsync(System.Guid instanceId, string currentToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/Logout", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/LogoutResponse" +
            "")]
        void Logout(System.Guid instanceId, string currentToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/Logout", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/LogoutResponse" +
            "")]
        System.Threading.Tasks.Task LogoutAsync(System.Guid instanceId, string currentToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/Authorize", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/AuthorizeRespo" +
            "nse")]
        string Authorize(string userDomainName, AuthorizationActionType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/Authorize", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/AuthorizeRespo" +
            "nse")]
        System.Threading.Tasks.Task<string> AuthorizeAsync(string userDomainName, AuthorizationActionType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetUserInfo", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetUserInfoRes" +
            "ponse")]
        UserInfo GetUserInfo(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetUserInfo", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetUserInfoRes" +
            "ponse")]
        System.Threading.Tasks.Task<UserInfo> GetUserInfoAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfiguration", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfigurat" +
            "ionResponse")]
        ConfigurationInfo GetConfiguration(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfiguration", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfigurat" +
            "ionResponse")]
        System.Threading.Tasks.Task<ConfigurationInfo> GetConfigurationAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfiguration" +
            "Recorders", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfiguration" +
            "RecordersResponse")]
        RecorderInfo[] GetConfigurationRecorders(string token, System.Guid[] recorderIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfiguration" +
            "Recorders", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfiguration" +
            "RecordersResponse")]
        System.Threading.Tasks.Task<RecorderInfo[]> GetConfigurationRecordersAsync(string token, System.Guid[] recorderIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfiguration" +
            "Hardware", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfiguration" +
            "HardwareResponse")]
        HardwareInfo[] GetConfigurationHardware(string token, System.Guid[] hardwareIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfiguration" +
            "Hardware", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetConfiguration" +
            "HardwareResponse")]
        System.Threading.Tasks.Task<HardwareInfo[]> GetConfigurationHardwareAsync(string token, System.Guid[] hardwareIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetDevicesDisable" +
            "d", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetDevicesDisable" +
            "dResponse")]
        DeviceDisabledInfo[] GetDevicesDisabled(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetDevicesDisable" +
            "d", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetDevicesDisable" +
            "dResponse")]
        System.Threading.Tasks.Task<DeviceDisabledInfo[]> GetDevicesDisabledAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetVmoServicesLis" +
            "t", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetVmoServicesLis" +
            "tResponse")]
        System.Collections.DictionaryEntry[] GetVmoServicesList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetVmoServicesLis" +
            "t", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetVmoServicesLis" +
            "tResponse")]
        System.Threading.Tasks.Task<System.Collections.DictionaryEntry[]> GetVmoServicesListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetViewGroups", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetViewGroups" +
            "Response")]
        ViewGroupInfo[] GetViewGroups(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetViewGroups", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetViewGroups" +
            "Response")]
        System.Threading.Tasks.Task<ViewGroupInfo[]> GetViewGroupsAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetViewGroupData" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetViewGroupData" +
            "Response")]
        ViewGroupInternal GetViewGroupData(string token, System.Guid viewGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetViewGroupData" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetViewGroupData" +
            "Response")]
        System.Threading.Tasks.Task<ViewGroupInternal> GetViewGroupDataAsync(string token, System.Guid viewGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetViewGroupData" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetViewGroupData" +
            "Response")]
        SetViewGroupDataResultType SetViewGroupData(string token, System.Guid viewGroupId, ViewGroupInternalData viewGroupdata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetViewGroupData" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetViewGroupData" +
            "Response")]
        System.Threading.Tasks.Task<SetViewGroupDataResultType> SetViewGroupDataAsync(string token, System.Guid viewGroupId, ViewGroupInternalData viewGroupdata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetCustomSetting" +
            "DataGlobal", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetCustomSetting" +
            "DataGlobalResponse")]
        CustomSettingInternal GetCustomSettingDataGlobal(string token, System.Guid customSettingId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetCustomSetting" +
            "DataGlobal", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetCustomSetting" +
            "DataGlobalResponse")]
        System.Threading.Tasks.Task<CustomSettingInternal> GetCustomSettingDataGlobalAsync(string token, System.Guid customSettingId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetCustomSetting" +
            "DataUser", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetCustomSetting" +
            "DataUserResponse")]
        CustomSettingInternal GetCustomSettingDataUser(string token, System.Guid customSettingId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetCustomSetting" +
            "DataUser", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetCustomSetting" +
            "DataUserResponse")]
        System.Threading.Tasks.Task<CustomSettingInternal> GetCustomSettingDataUserAsync(string token, System.Guid customSettingId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetCustomSetting" +
            "DataGlobal", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetCustomSetting" +
            "DataGlobalResponse")]
        SetCustomSettingResultType SetCustomSettingDataGlobal(string token, System.Guid customSettingId, CustomSettingInternalData customSettingData, bool forceOverride);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetCustomSetting" +
            "DataGlobal", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetCustomSetting" +
            "DataGlobalResponse")]
        System.Threading.Tasks.Task<SetCustomSettingResultType> SetCustomSettingDataGlobalAsync(string token, System.Guid customSettingId, CustomSettingInternalData customSettingData, bool forceOverride);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetCustomSetting" +
            "DataUser", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetCustomSetting" +
            "DataUserResponse")]
        SetCustomSettingResultType SetCustomSettingDataUser(string token, System.Guid customSettingId, CustomSettingInternalData customSettingData, bool forceOverride);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetCustomSetting" +
            "DataUser", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/SetCustomSetting" +
            "DataUserResponse")]
        System.Threading.Tasks.Task<SetCustomSettingResultType> SetCustomSettingDataUserAsync(string token, System.Guid customSettingId, CustomSettingInternalData customSettingData, bool forceOverride);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/EventTrigger", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/EventTriggerRes" +
            "ponse")]
        void EventTrigger(string token, System.Guid eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/EventTrigger", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/EventTriggerRes" +
            "ponse")]
        System.Threading.Tasks.Task EventTriggerAsync(string token, System.Guid eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/EventTriggerWithMe" +
            "tadata", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/EventTriggerWithMe" +
            "tadataResponse")]
        void EventTriggerWithMetadata(string token, System.Guid eventId, KeyValue[] metadata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/EventTriggerWithMe" +
            "tadata", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/EventTriggerWithMe" +
            "tadataResponse")]
        System.Threading.Tasks.Task EventTriggerWithMetadataAsync(string token, System.Guid eventId, KeyValue[] metadata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/AlertsGetAroundWit" +
            "hSpan", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/AlertsGetAroundWit" +
            "hSpanResponse")]
        AlertOccurrence[] AlertsGetAroundWithSpan(string token, System.Guid[] alertIds, System.DateTime centerTime, TimeDuration maxTimeBefore, int maxCountBefore, TimeDuration maxTimeAfter, int maxCountAfter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/AlertsGetAroundWit" +
            "hSpan", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/AlertsGetAroundWit" +
            "hSpanResponse")]
        System.Threading.Tasks.Task<AlertOccurrence[]> AlertsGetAroundWithSpanAsync(string token, System.Guid[] alertIds, System.DateTime centerTime, TimeDuration maxTimeBefore, int maxCountBefore, TimeDuration maxTimeAfter, int maxCountAfter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MatrixMonitorActivateC" +
            "amera", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MatrixMonitorActivateC" +
            "ameraResponse")]
        void MatrixMonitorActivateCamera(string token, System.Guid matrixMonitorId, System.Guid deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MatrixMonitorActivateC" +
            "amera", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MatrixMonitorActivateC" +
            "ameraResponse")]
        System.Threading.Tasks.Task MatrixMonitorActivateCameraAsync(string token, System.Guid matrixMonitorId, System.Guid deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/QueryChanges", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/QueryChanges" +
            "Response")]
        Change[] QueryChanges(string token, System.DateTime changesFrom);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/QueryChanges", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/QueryChanges" +
            "Response")]
        System.Threading.Tasks.Task<Change[]> QueryChangesAsync(string token, System.DateTime changesFrom);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/QueryRecorderInfo", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/QueryRecorder" +
            "InfoResponse")]
        RecorderInfo QueryRecorderInfo(string token, System.Guid recorderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/QueryRecorderInfo", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/QueryRecorder" +
            "InfoResponse")]
        System.Threading.Tasks.Task<RecorderInfo> QueryRecorderInfoAsync(string token, System.Guid recorderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkGetNewRefe" +
            "rence", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkGetNewRefe" +
            "renceResponse")]
        BookmarkReference BookmarkGetNewReference(string token, System.Guid deviceId, bool live);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkGetNewRefe" +
            "rence", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkGetNewRefe" +
            "renceResponse")]
        System.Threading.Tasks.Task<BookmarkReference> BookmarkGetNewReferenceAsync(string token, System.Guid deviceId, bool live);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkCreate", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkCreateRes" +
            "ponse")]
        Bookmark BookmarkCreate(string token, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkCreate", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkCreateRes" +
            "ponse")]
        System.Threading.Tasks.Task<Bookmark> BookmarkCreateAsync(string token, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkUpdate", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkUpdateRes" +
            "ponse")]
        Bookmark BookmarkUpdate(string token, System.Guid bookmarkId, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkUpdate", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkUpdateRes" +
            "ponse")]
        System.Threading.Tasks.Task<Bookmark> BookmarkUpdateAsync(string token, System.Guid bookmarkId, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkDelete", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkDelete" +
            "Response")]
        void BookmarkDelete(string token, System.Guid bookmarkId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkDelete", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkDelete" +
            "Response")]
        System.Threading.Tasks.Task BookmarkDeleteAsync(string token, System.Guid bookmarkId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkGet", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkGetResp" +
            "onse")]
        Bookmark BookmarkGet(string token, System.Guid bookmarkId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkGet", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkGetResp" +
            "onse")]
        System.Threading.Tasks.Task<Bookmark> BookmarkGetAsync(string token, System.Guid bookmarkId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkSearchTime" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkSearchTime" +
            "Response")]
        Bookmark[] BookmarkSearchTime(string token, System.DateTime time, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkSearchTime" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkSearchTime" +
            "Response")]
        System.Threading.Tasks.Task<Bookmark[]> BookmarkSearchTimeAsync(string token, System.DateTime time, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkSearchFro" +
            "mBookmark", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkSearchFro" +
            "mBookmarkResponse")]
        Bookmark[] BookmarkSearchFromBookmark(string token, System.Guid fromBookmarkId, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkSearchFro" +
            "mBookmark", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/BookmarkSearchFro" +
            "mBookmarkResponse")]
        System.Threading.Tasks.Task<Bookmark[]> BookmarkSearchFromBookmarkAsync(string token, System.Guid fromBookmarkId, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/RegisterIntegrati" +
            "on", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/RegisterIntegrati" +
            "onResponse")]
        void RegisterIntegration(string token, string instanceId, System.Guid integrationId, string integrationVersion, string integrationName, string manufacturerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataGetNew" +
            "Reference", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataGetNew" +
            "ReferenceResponse")]
        MarkedDataReference MarkedDataGetNewReference(string token, System.Guid[] deviceId, bool live);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataGetNew" +
            "Reference", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataGetNew" +
            "ReferenceResponse")]
        System.Threading.Tasks.Task<MarkedDataReference> MarkedDataGetNewReferenceAsync(string token, System.Guid[] deviceId, bool live);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataCreate" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataCreate" +
            "Response")]
        MarkedDataResult MarkedDataCreate(string token, System.Guid markedDataId, System.Guid[] deviceIds, System.DateTime timeStart, System.DateTime timeTag, System.DateTime timeEnd, string reference, string header, string description, int markedDataType, bool useRetention, System.DateTime retentionExpire, RetentionOption retentionOption);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataCreate" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataCreate" +
            "Response")]
        System.Threading.Tasks.Task<MarkedDataResult> MarkedDataCreateAsync(string token, System.Guid markedDataId, System.Guid[] deviceIds, System.DateTime timeStart, System.DateTime timeTag, System.DateTime timeEnd, string reference, string header, string description, int markedDataType, bool useRetention, System.DateTime retentionExpire, RetentionOption retentionOption);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataUpdate" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataUpdate" +
            "Response")]
        MarkedDataResult MarkedDataUpdate(string token, System.Guid markedDataId, System.Guid[] deviceIds, System.DateTime timeStart, System.DateTime timeTag, System.DateTime timeEnd, string reference, string header, string description, int markedDataType, bool useRetention, System.DateTime retentionExpire, RetentionOption retentionOption);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataUpdate" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataUpdate" +
            "Response")]
        System.Threading.Tasks.Task<MarkedDataResult> MarkedDataUpdateAsync(string token, System.Guid markedDataId, System.Guid[] deviceIds, System.DateTime timeStart, System.DateTime timeTag, System.DateTime timeEnd, string reference, string header, string description, int markedDataType, bool useRetention, System.DateTime retentionExpire, RetentionOption retentionOption);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataDelete" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataDelete" +
            "Response")]
        MarkedDataResult[] MarkedDataDelete(string token, System.Guid[] markedDataIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataDelete" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataDelete" +
            "Response")]
        System.Threading.Tasks.Task<MarkedDataResult[]> MarkedDataDeleteAsync(string token, System.Guid[] markedDataIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataGet", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataGetR" +
            "esponse")]
        MarkedData MarkedDataGet(string token, System.Guid markedDataId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataGet", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataGetR" +
            "esponse")]
        System.Threading.Tasks.Task<MarkedData> MarkedDataGetAsync(string token, System.Guid markedDataId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataSearch" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataSearch" +
            "Response")]
        MarkedData[] MarkedDataSearch(string token, System.Guid[] deviceIds, string searchText, string[] users, System.DateTime createdFromTime, System.DateTime createdToTime, System.DateTime markedDataFromTime, System.DateTime markedDataToTime, System.DateTime tagTimeFromTime, System.DateTime tagTimeToTime, System.DateTime retentionExpireFrom, System.DateTime retentionExpireTo, int pageIndex, int pageSize, SortOrderOption sortOrder, bool sortAscending);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataSearch" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/MarkedDataSearch" +
            "Response")]
        System.Threading.Tasks.Task<MarkedData[]> MarkedDataSearchAsync(string token, System.Guid[] deviceIds, string searchText, string[] users, System.DateTime createdFromTime, System.DateTime createdToTime, System.DateTime markedDataFromTime, System.DateTime markedDataToTime, System.DateTime tagTimeFromTime, System.DateTime tagTimeToTime, System.DateTime retentionExpireFrom, System.DateTime retentionExpireTo, int pageIndex, int pageSize, SortOrderOption sortOrder, bool sortAscending);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetClientProfile" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetClientProfile" +
            "Response")]
        ClientProfile GetClientProfile(string token, bool withSetting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetClientProfile" +
            "", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetClientProfile" +
            "Response")]
        System.Threading.Tasks.Task<ClientProfile> GetClientProfileAsync(string token, bool withSetting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetPresets", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetPresetsRe" +
            "sponse")]
        PresetInfo[] GetPresets(string token, System.Guid deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetPresets", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/GetPresetsRe" +
            "sponse")]
        System.Threading.Tasks.Task<PresetInfo[]> GetPresetsAsync(string token, System.Guid deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/DeletePreset", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/DeletePresetRe" +
            "sponse")]
        void DeletePreset(string token, System.Guid id, System.Guid deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/DeletePreset", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/DeletePresetRe" +
            "sponse")]
        System.Threading.Tasks.Task DeletePresetAsync(string token, System.Guid id, System.Guid deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/UpdatePresetName", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/UpdatePresetNa" +
            "meResponse")]
        void UpdatePresetName(string token, System.Guid id, System.Guid deviceId, string newName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/UpdatePresetName", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/UpdatePresetNa" +
            "meResponse")]
        System.Threading.Tasks.Task UpdatePresetNameAsync(string token, System.Guid id, System.Guid deviceId, string newName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/UpdatePresetPositi" +
            "on", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/UpdatePresetPositi" +
            "onResponse")]
        void UpdatePresetPosition(string token, System.Guid id, System.Guid deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/UpdatePresetPositi" +
            "on", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/UpdatePresetPositi" +
            "onResponse")]
        System.Threading.Tasks.Task UpdatePresetPositionAsync(string token, System.Guid id, System.Guid deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/CreatePreset", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/CreatePresetRes" +
            "ponse")]
        System.Guid CreatePreset(string token, System.Guid deviceId, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/CreatePreset", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/CreatePresetRes" +
            "ponse")]
        System.Threading.Tasks.Task<System.Guid> CreatePresetAsync(string token, System.Guid deviceId, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/OrderPresets", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/OrderPresetsRe" +
            "sponse")]
        void OrderPresets(string token, System.Guid deviceId, System.Guid[] ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/OrderPresets", ReplyAction="http://videoos.net/2/XProtectCSServerCommand/IServerCommandService/OrderPresetsRe" +
            "sponse")]
        System.Threading.Tasks.Task OrderPresetsAsync(string token, System.Guid deviceId, System.Guid[] ids);
    }
}

#pragma warning restore 1591
