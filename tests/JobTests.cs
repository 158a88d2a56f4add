using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;
using static MsAdapter.Tests.AdapterFixture;

namespace MsAdapter.Tests
{
    /// <summary>One test a job, called as a client calls the adapter.</summary>
    [Collection("adapter")]
    public class JobTests
    {
        /// <summary>
        /// Throws KeyNotFoundException if the reply lacks the key and InvalidCastException if it is
        /// not a JSON array.
        /// </summary>
        private static object[] List(Dictionary<string, object> data, string name)
        {
            return (object[])data[name];
        }

        private static Dictionary<string, object> Item(object item)
        {
            return (Dictionary<string, object>)item;
        }

        private static void AssertJpeg(byte[] image)
        {
            // Checks for the JPEG start marker FF D8 and also requires more than 100 bytes.
            Assert.True(image.Length > 100 && image[0] == 0xFF && image[1] == 0xD8, "not a JPEG");
        }

        private static void AssertSuccess(Dictionary<string, object> data)
        {
            // The message is shown only when success is false; the reply must carry both keys, or
            // the lookup throws.
            Assert.True((bool)data["success"], (string)data["message"]);
        }

        [Fact]
        public void StartLoadsTheConfigurationAndConnectsThePoller()
        {
            Dictionary<string, object> status = Get("GetAdapterStatus2");
            Assert.True((bool)Item(status["SystemInfoXMLInfo"])["Connected"]);
            Assert.True((bool)Item(status["CalbeviaEventServerInfo"])["Connected"]);
            // Available plus in-use ports must equal mjpeg_max_concurrent_streams=4 from the
            // fixture, whether or not a stream from another test is still open.
            Assert.Equal(4, List(status, "MJPEGPortsAvailable").Length + List(status, "MJPEGPortsInUse").Length);
        }

        [Fact]
        public void VerifyAcceptsAKnownUser()
        {
            // With enc_type=1, the credentials are sent as Base64, which can contain '+', '/' and
            // '=', so they are escaped; "viewer" becomes "dmlld2Vy".
            string user = Convert.ToBase64String(Encoding.UTF8.GetBytes("viewer"));
            string password = Convert.ToBase64String(Encoding.UTF8.GetBytes("viewer-pass"));
            AssertSuccess(Get("Verify", "msEncryptedUsername=" + Uri.EscapeDataString(user) + "&msEncryptedPassword=" + Uri.EscapeDataString(password) + "&msDomain=&credtype=Basic&enc_type=1"));
        }

        [Fact]
        public void PermissionsFollowTheUsersRights()
        {
            Dictionary<string, object> viewer = Get("GetPermissions", As("viewer", "viewer-pass", "deviceType=camera"));
            AssertSuccess(viewer);
            // Single fails if the gate camera is missing or listed twice.
            Dictionary<string, object> gate = List(viewer, "camera_permission").Select(Item).Single(c => (string)c["guid"] == GateCamera);
            Assert.True((bool)gate["live"]);
            // The viewer may watch the gate camera live but has no manual PTZ control, while the
            // operator below does.
            Assert.False((bool)gate["ptz_manual_control"]);
            Dictionary<string, object> all = Get("GetPermissions", Operator("deviceType=all"));
            Assert.True((bool)List(all, "camera_permission").Select(Item).Single(c => (string)c["guid"] == GateCamera)["ptz_manual_control"]);
            Assert.Single(List(all, "speaker_permission"));
        }

        [Fact]
        public void DevicesListsEachKind()
        {
            Dictionary<string, object> devices = Get("GetDevices", Operator("deviceType=all"));
            AssertSuccess(devices);
            // Sorted so the check does not depend on the order of the reply.
            Assert.Equal(new[] { "Gate PTZ", "Lobby" }, List(devices, "cameras").Select(c => (string)Item(c)["name"]).OrderBy(n => n));
            Assert.Single(List(devices, "inputs"));
            Assert.Single(List(Get("testGetDevices", "deviceType=microphone"), "microphones"));
        }

        [Fact]
        public void LatestImageIsAJpeg()
        {
            // Even with a timestamp a minute old, the reply must be a JPEG.
            AssertJpeg(GetBytes("GetLatestImage", Operator("deviceGuid=" + GateCamera, "timestamp=" + Now(-60), "width=320", "height=240", "keepRatio=true")));
        }

        [Fact]
        public void FeedImageAtARecordedTime()
        {
            // 2700 s ago is expected to fall inside a recording of the gate camera, so the
            // recorder has an image for it.
            AssertJpeg(GetBytes("GetFeedImage2", Operator("deviceGuid=" + GateCamera, "timestamp=" + Now(-2700), "width=320", "height=240", "keepRatio=true")));
            AssertJpeg(GetBytes("testGetFeedImage2", "device_guid=" + LobbyCamera + "&timestamp=" + Now(-60) + "&width=160&height=120&keep_ratio=false"));
        }

        [Fact]
        public void LiveFeedImage()
        {
            AssertJpeg(GetBytes("GetLiveFeedImage2", Operator("deviceGuid=" + LobbyCamera, "width=160", "height=120", "keepRatio=true")));
            AssertJpeg(GetBytes("testGetLiveFeedImage2", "device_guid=" + GateCamera + "&width=160&height=120&keep_ratio=true"));
        }

        [Fact]
        public void StreamDimensionsOfACamera()
        {
            Dictionary<string, object> size = Get("GetCameraStreamDimensions", Operator("device_guid=" + LobbyCamera));
            AssertSuccess(size);
            // The lobby is expected at 320×240; the gate's 640×480 is also the default World uses
            // when a device has no width or height.
            Assert.Equal(new[] { 320, 240 }, new[] { (int)size["width"], (int)size["height"] });
            Dictionary<string, object> gate = Get("testGetCameraStreamDimensions", "deviceGuid=" + GateCamera);
            AssertSuccess(gate);
            Assert.Equal(new[] { 640, 480 }, new[] { (int)gate["width"], (int)gate["height"] });
        }

        [Fact]
        public void ImageSequencesOfTheRecorder()
        {
            // The window runs from 4000 to 1000 seconds ago and asks for at most ten sequences.
            Dictionary<string, object> sequences = Get("GetImageSequences", Operator("deviceGuid=" + GateCamera, "fromTimestamp=" + Now(-4000), "toTimestamp=" + Now(-1000), "max_count=10"));
            AssertSuccess(sequences);
            Assert.NotEmpty(List(sequences, "image_sequence_list"));
        }

        [Fact]
        public void CameraSequencesAroundAndBetweenTimes()
        {
            Dictionary<string, object> around = Get("GetCameraSequences1", Operator("device_guid=" + GateCamera, "timestamp=" + Now(-2700)));
            AssertSuccess(around);
            // Convert.ToInt64 handles either int or long from the deserializer; the sequence
            // around 2700 s ago must contain that moment.
            Assert.True(Convert.ToInt64(around["starttime"]) <= Now(-2700) && Now(-2700) <= Convert.ToInt64(around["endtime"]));
            Dictionary<string, object> between = Get("testGetCameraSequences2", "device_guid=" + LobbyCamera + "&starttime=" + Now(-7000) + "&endtime=" + Now(-6000));
            AssertSuccess(between);
        }

        [Fact]
        public void LiveStreamDeliversFrames()
        {
            Dictionary<string, object> stream = Get("GetCameraLiveStream", Operator("device_guid=" + GateCamera, "clientip=127.0.0.1", "width=320", "height=240", "keep_ratio=true"));
            AssertSuccess(stream);
            // Over 3 s of reading, at least three frames must arrive.
            Assert.True(CountFrames((string)stream["url"], 3) >= 3);
        }

        [Fact]
        public void PlaybackStreamPausesAndResumes()
        {
            Dictionary<string, object> stream = Get("GetCameraPlaybackStream", Operator("device_guid=" + GateCamera, "clientip=127.0.0.1", "starttime=" + Now(-3500), "endtime=" + Now(-1900), "width=160", "height=120", "keep_ratio=true"));
            AssertSuccess(stream);
            // The id arrives as a JSON number and is passed back as text.
            string id = stream["streamId"].ToString();
            AssertSuccess(Get("PausePlaybackStream", "streamId=" + id));
            AssertSuccess(Get("ResumePlaybackStream", "streamId=" + id));
            // Frames must still arrive after the pause and resume.
            Assert.True(CountFrames((string)stream["url"], 2) >= 2);
        }

        [Fact]
        public void PtzPositionIsSetAndReadBack()
        {
            // The value is pan, tilt and zoom separated by commas, and it is read back in that
            // order.
            AssertSuccess(Get("SetCameraPTZ", Operator("deviceGuid=" + GateCamera, "command=absolute", "value=10,-20,2")));
            Dictionary<string, object> ptz = Get("GetCameraCurrentPTZ", Operator("deviceGuid=" + GateCamera));
            AssertSuccess(ptz);
            Assert.Equal(new[] { 10.0, -20.0, 2.0 }, Position(ptz));
        }

        [Fact]
        public void PtzMovesContinuously()
        {
            AssertSuccess(Get("MoveCameraPTZ", Operator("device_guid=" + GateCamera, "command=pan", "direction=left", "speed=0.5")));
            // Stopping leaves no velocity running; World.PositionOf adds velocity times elapsed
            // time, so a running move would shift the positions later tests read back.
            AssertSuccess(Get("testMoveCameraPTZ", "device_guid=" + GateCamera + "&command=stop&direction=&speed=0"));
        }

        [Fact]
        public void PtzCapabilityOfACamera()
        {
            Dictionary<string, object> gate = Get("GetCameraPTZCapability", Operator("device_guid=" + GateCamera));
            AssertSuccess(gate);
            Assert.True((bool)gate["device_can_pan"]);
            Assert.False((bool)Get("testGetCameraPTZCapability", "device_guid=" + LobbyCamera)["device_can_pan"]);
        }

        [Fact]
        public void PresetsAreListedAndGoneTo()
        {
            Dictionary<string, object> presets = Get("GetCameraPTZPresets", Operator("device_guid=" + GateCamera));
            AssertSuccess(presets);
            Assert.Contains("Gate", List(presets, "presets").Cast<string>());
            AssertSuccess(Get("MoveCameraToPreset", Operator("device_guid=" + GateCamera, "preset_name=Gate")));
            // Moving to the preset named Gate must leave the camera at pan 45, tilt −10, zoom 2.
            Assert.Equal(new[] { 45.0, -10.0, 2.0 }, Position(Get("GetCameraCurrentPTZ", Operator("deviceGuid=" + GateCamera))));
        }

        [Fact]
        public void CameraIsSentToAMatrixMonitor()
        {
            Dictionary<string, object> monitors = Get("GetMatrixMonitors", Operator());
            AssertSuccess(monitors);
            // Single fails unless exactly one matrix monitor is listed.
            string monitor = (string)Item(List(monitors, "matrixMonitors").Single())["guid"];
            AssertSuccess(Get("SendCameraToMatrixMonitor", Operator("device_guid=" + GateCamera, "matrix_guid=" + monitor)));
        }

        [Fact]
        public void UserDefinedEventIsTriggered()
        {
            Dictionary<string, object> events = Get("GetUserDefinedEvents", Operator());
            AssertSuccess(events);
            // The event's guid is found by its name, and Single fails if the name is missing or
            // appears twice.
            string shiftChange = (string)List(events, "eventTypes").Select(Item).Single(e => (string)e["name"] == "Shift change")["guid"];
            AssertSuccess(Get("EventTrigger", Operator("event_id=" + shiftChange)));
        }

        [Fact]
        public void CurrentAlarmsAreListed()
        {
            Dictionary<string, object> raw = Get("GetCurrentAlarmsRaw", Operator());
            AssertSuccess(raw);
            Assert.Contains(List(raw, "alarms").Select(Item), a => (string)a["name"] == "Gate intrusion");
            AssertSuccess(Get("GetCurrentAlarms", Operator()));
        }

        [Fact]
        public void AlarmStateIsChanged()
        {
            // OpenAlarm skips alarms in state 11, which World.SetState names Closed.
            int alarm = OpenAlarm("Lobby panic");
            AssertSuccess(Get("ChangeAlarmState", Operator("alarm_id=" + alarm, "to_state=4")));
            // State 4 is the one World.SetState names In progress.
            Assert.Equal(4, (int)List(Get("GetCurrentAlarmsRaw", Operator()), "alarms").Select(Item).Single(a => (int)a["local_id"] == alarm)["state"]);
        }

        [Fact]
        public void AlarmMessagesAreAddedAndRead()
        {
            int alarm = OpenAlarm("Gate intrusion");
            // %20 in the query arrives as a space, as the read-back check expects.
            AssertSuccess(Get("testAddAlarmMessage", "alarm_id=" + alarm + "&message=guard%20sent"));
            Assert.Contains("guard sent", List(Get("testGetAlarmMessages", "alarm_id=" + alarm), "alarm_messages").Cast<string>());
        }

        [Fact]
        public void AlarmDefinitionsFromTheConfigurationApi()
        {
            Dictionary<string, object> definitions = Get("GetAlarmDefinitions", Operator());
            AssertSuccess(definitions);
            // Exactly these two definitions must be listed, compared after sorting by name.
            Assert.Equal(new[] { "Gate intrusion", "Lobby panic" }, List(definitions, "alarmDefs").Select(d => (string)Item(d)["name"]).OrderBy(n => n));
        }

        [Fact]
        public void NewAlarmIsForwardedToTheReceivers()
        {
            AssertSuccess(Get("testEventTrigger"));
            // Waits until the receiver log mentions both Nucleus and Senfi; WaitFor fails after
            // about 30 s.
            WaitFor(() => ReceiverLines().Contains("Nucleus") && ReceiverLines().Contains("Senfi"));
        }

        [Fact]
        public void StatusPageShowsTheConnections()
        {
            string page = Encoding.UTF8.GetString(GetBytes("GetAdapterStatus"));
            // The match is literal, so the spacing and the <b> tag must appear exactly as written.
            Assert.Contains("Connection to Calbevia Server        : <b>Connected", page);
            Assert.Contains("Connection to Nucleus Server : <b>Connected", page);
            Assert.True((bool)Item(Get("testGetAdapterStatus2")["CalbeviaManagementServerInfo"])["Connected"]);
        }

        [Fact]
        public void VersionOfTheAdapter()
        {
            Dictionary<string, object> version = Get("GetVersion");
            AssertSuccess(version);
            Assert.Equal(1, (int)version["MajorNumber"]);
        }

        [Fact]
        public void TimestampAndCultureHelpers()
        {
            // The reply is a JSON string holding milliseconds since the epoch; it must be within a
            // minute of this machine's clock.
            long timestamp = long.Parse(GetString("testGetCurrentCalbeviaTimestamp"));
            Assert.InRange(timestamp, Now(-60), Now(60));
            // Looks up the resource named ErrorRetrievingAlarms for the en-US culture.
            Assert.Equal("Error retrieving alarms.", GetString("testCultureTest", "resourceName=ErrorRetrievingAlarms&cultureName=en-US"));
        }

        internal static double[] Position(Dictionary<string, object> ptz)
        {
            return ((object[])Item(ptz["data"])["movementField"]).Select(p => Convert.ToDouble(Item(p)["valueField"])).ToArray();
        }

        private static int OpenAlarm(string name)
        {
            // Takes the first alarm with that name below state 11; First throws if none is open.
            return (int)List(Get("GetCurrentAlarmsRaw", Operator()), "alarms").Select(Item).First(a => (string)a["name"] == name && (int)a["state"] < 11)["local_id"];
        }

        /// <summary>Reads the MJPEG stream at url for a few seconds and counts its JPEG parts.</summary>
        public static int CountFrames(string url, int seconds)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url.Replace("localhost", "127.0.0.1"));
            // The timeout bounds the wait for the response.
            request.Timeout = seconds * 1000;
            int frames = 0;
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                Assert.StartsWith("multipart/x-mixed-replace", response.ContentType);
                DateTime end = DateTime.Now.AddSeconds(seconds);
                int previous = 0;
                int b;
                // Stops at the deadline or at the end of the stream; the deadline is only checked
                // between bytes.
                while (DateTime.Now < end && (b = stream.ReadByte()) >= 0)
                {
                    // Each FF followed by D8 counts as one frame, so the bytes FF D8 FF E0 add
                    // one.
                    if (previous == 0xFF && b == 0xD8)
                    {
                        frames++;
                    }
                    previous = b;
                }
            }
            return frames;
        }
    }
}
