/*
 * Declares the WCF web contract the host serves: each operation answers a GET to the base address
 * followed by the operation's name, and its arguments are bound from query values by parameter
 * name. Most operations begin with the same five credential values, msEncryptedUsername,
 * msEncryptedPassword, msDomain, credtype and enc_type, followed by their own arguments. Many have
 * a test-prefixed twin that drops those five. The attributes here, not the implementing class,
 * decide the URL shape and the JSON encoding.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace MsAdapterServiceLibrary
{
    /// <summary>
    /// The adapter's operations, each an HTTP GET that takes its parameters as query values named
    /// as below and answers JSON (a Stream goes out as it is, with the content type the operation
    /// sets).
    /// </summary>
    [ServiceContract]
    public interface IMsAdapterService
    {
        /// <summary>
        /// Query binding converts int and bool arguments from text, so enc_type=abc fails the
        /// request before the method runs. An absent value arrives as null or as the type's
        /// default, for example enc_type 0.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        VerificationData Verify(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type);

        /// <summary>
        /// Verify and GetPermissions have no test twins; GetPermissions adds deviceType after the
        /// credential values.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        PermissionData GetPermissions(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceType);

        /// <summary>
        /// GetLatestImage, GetFeedImage2 and GetLiveFeedImage2 read the camera from deviceGuid and
        /// the ratio flag from keepRatio; GetLiveFeedImage2 takes no timestamp, while the other two
        /// do.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        Stream GetLatestImage(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid, string timestamp, int width, int height, bool keepRatio);

        /// <summary>
        /// Query keys must match parameter names exactly, so testGetFeedImage2 reads device_guid
        /// and keep_ratio while GetFeedImage2 reads deviceGuid and keepRatio; a client that reuses
        /// one operation's keys for the other gets a null id and keepRatio false.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        Stream testGetFeedImage2(String device_guid, String timestamp, int width, int height, bool keep_ratio);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        Stream GetFeedImage2(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid, string timestamp, int width, int height, bool keepRatio);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        Stream testGetLiveFeedImage2(String device_guid, int width, int height, bool keep_ratio);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        Stream GetLiveFeedImage2(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid, int width, int height, bool keepRatio);

        /// <summary>
        /// The range arrives as two unparsed strings, fromTimestamp and toTimestamp, so their
        /// format is set by the implementation, not by this contract; max_count is bound as an int.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        ImageSequenceData GetImageSequences(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid, string fromTimestamp, string toTimestamp, int max_count);

        /// <summary>
        /// WebGet without a UriTemplate puts no argument in the path, so these are addressed as
        /// testGetDevices?deviceType=... and GetDevices?...&amp;deviceType=..., with the credential
        /// values as further query keys.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        DeviceListData testGetDevices(string deviceType);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        DeviceListData GetDevices(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceType);

        /// <summary>
        /// The PTZ operations all return PTZData; SetCameraPTZ takes a command and a value,
        /// MoveCameraPTZ a command, direction and speed, every one of them a string.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        PTZData GetCameraCurrentPTZ(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        PTZData testSetCameraPTZ(string deviceGuid, string command, string value);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        PTZData SetCameraPTZ(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid, string command, string value);

        /// <summary>
        /// MoveCameraPTZ and its twin read device_guid, whereas SetCameraPTZ and
        /// GetCameraCurrentPTZ read deviceGuid, so the key spelling has to follow each operation
        /// rather than the group.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        PTZData testMoveCameraPTZ(string device_guid, string command, string direction, string speed);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        PTZData MoveCameraPTZ(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string command, string direction, string speed);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        PTZPresetData testGetCameraPTZPresets(string device_guid);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        PTZPresetData GetCameraPTZPresets(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid);

        /// <summary>
        /// The preset is chosen by the preset_name text; the result is a plain ResponseData rather
        /// than PTZ data.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        ResponseData testMoveCameraToPreset(string device_guid, string preset_name);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        ResponseData MoveCameraToPreset(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string preset_name);

        /// <summary>
        /// GetMatrixMonitors and its test twin take no arguments beyond the credential values.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        MatrixMonitorListData testGetMatrixMonitors();

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        MatrixMonitorListData GetMatrixMonitors(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type);

        /// <summary>
        /// testEventTrigger is the only test twin that drops an argument of its counterpart:
        /// EventTrigger takes event_id, while the test form takes nothing.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        ResponseData testEventTrigger();

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        ResponseData EventTrigger(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string event_id);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        EventTypeListData testGetUserDefinedEvents();

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        EventTypeListData GetUserDefinedEvents(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type);

        /// <summary>
        /// alarm_id and to_state are bound as ints, so a non-numeric value fails binding;
        /// ChangeAlarmState returns AlarmMessagesData, the same type that testAddAlarmMessage and
        /// testGetAlarmMessages return, and those two have no credentialed counterparts.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        AlarmMessagesData testChangeAlarmState(int alarm_id, int to_state);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        AlarmMessagesData ChangeAlarmState(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, int alarm_id, int to_state);

        /// <summary>
        /// The MJPEG operations answer with a JSON-serialized MjpegStreamData object rather than
        /// raw bytes, and clientip is supplied by the caller as an ordinary query value.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        MjpegStreamData testGetCameraLiveStream(string device_guid, string clientip, int width, int height, bool keep_ratio);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        MjpegStreamData GetCameraLiveStream(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string clientip, int width, int height, bool keep_ratio);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        MjpegStreamData testGetCameraPlaybackStream(string device_guid, string clientip, string starttime, string endtime, int width, int height, bool keep_ratio);

        /// <summary>
        /// testGetCameraCurrentPlaybackStream has no credentialed counterpart and, unlike the
        /// playback operations around it, takes no starttime or endtime.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        MjpegStreamData testGetCameraCurrentPlaybackStream(string device_guid, string clientip, int width, int height, bool keep_ratio);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        MjpegStreamData GetCameraPlaybackStream(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string clientip, string starttime, string endtime, int width, int height, bool keep_ratio);

        /// <summary>
        /// PausePlaybackStream and ResumePlaybackStream take only streamId: they carry no
        /// credential values and have no test twin.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        ResponseData PausePlaybackStream(string streamId);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        ResponseData ResumePlaybackStream(string streamId);

        /// <summary>
        /// testGetCameraStreamDimensions reads deviceGuid, but GetCameraStreamDimensions reads
        /// device_guid, another pair of twins whose key spelling differs.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        DimensionData testGetCameraStreamDimensions(string deviceGuid);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        DimensionData GetCameraStreamDimensions(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        PTZCapabilityData testGetCameraPTZCapability(string device_guid);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        PTZCapabilityData GetCameraPTZCapability(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        ResponseData testSendCameraToMatrixMonitor(string device_guid, string matrix_guid);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        ResponseData SendCameraToMatrixMonitor(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string matrix_guid);

        /// <summary>
        /// GetAdapterStatus answers with a raw Stream while GetAdapterStatus2 answers with
        /// StatusData as JSON; none of the status or version operations take any argument.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        Stream testGetAdapterStatus();

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        Stream GetAdapterStatus();

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        VersionData GetVersion2();

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        VersionData GetVersion();

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        StatusData testGetAdapterStatus2();

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        StatusData GetAdapterStatus2();

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        AlarmMessagesData testAddAlarmMessage(int alarm_id, string message);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        AlarmMessagesData testGetAlarmMessages(int alarm_id);

        /// <summary>
        /// With the JSON format a string result goes out as a quoted and escaped JSON string, not
        /// as bare text; the same holds for testCultureTest.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        string testGetCurrentCalbeviaTimestamp();

        /// <summary>
        /// GetCameraSequences1 takes one timestamp and GetCameraSequences2 a starttime and an
        /// endtime, and both return SequenceData, so callers read the same shape either way.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        SequenceData testGetCameraSequences1(string device_guid, string timestamp);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        SequenceData GetCameraSequences1(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string timestamp);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        SequenceData testGetCameraSequences2(string device_guid, string starttime, string endtime);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        SequenceData GetCameraSequences2(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string starttime, string endtime);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        string testCultureTest(string resourceName, string cultureName);

        /// <summary>
        /// GetCurrentAlarms and GetCurrentAlarmsRaw take the same credential values and differ only
        /// in result type, AlarmsData versus AlarmsDataRaw; only the first has a test twin.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        AlarmsData testGetCurrentAlarms();

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        AlarmsData GetCurrentAlarms(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        AlarmsDataRaw GetCurrentAlarmsRaw(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type);

        /// <summary>
        /// GetAlarmDefinitions takes only the five credential values, as GetCurrentAlarms does, and
        /// has no test twin.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        AlarmDefinitionListData GetAlarmDefinitions(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type);
    }
}
