/*
 * Exercises the adapter's error messages and rule branches through the shared fixture's Get
 * helpers, where Operator and As build a query carrying credentials. Failure checks compare the
 * exact message text. PTZ tests read the camera position back after each command. Alarm tests poll
 * the receiver's log for Nucleus and Senfi posts and match them by alarm local id. Being in the
 * "adapter" collection, these tests share a fixture with the others in it, and xUnit does not run
 * them in parallel with those tests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static MsAdapter.Tests.AdapterFixture;

namespace MsAdapter.Tests
{
    /// <summary>The rules, branches and error paths the jobs rest on.</summary>
    [Collection("adapter")]
    public class RuleTests
    {
        /// <summary>
        /// Requires both a false success flag and an exact match on the message, so a different
        /// error path fails the test even though the call failed.
        /// </summary>
        private static void AssertFailure(string message, Dictionary<string, object> data)
        {
            Assert.False((bool)data["success"]);
            Assert.Equal(message, (string)data["message"]);
        }

        /// <summary>
        /// Reads the live PTZ state and converts it with JobTests.Position into a three-value array
        /// that the tests compare element by element.
        /// </summary>
        private static double[] Position(string camera)
        {
            return JobTests.Position(Get("GetCameraCurrentPTZ", Operator("deviceGuid=" + camera)));
        }

        [Fact]
        public void CredentialsThatAreWrongOrCannotBeDecoded()
        {
            // A wrong password and an unknown user must give the same message, so the response
            // cannot reveal which one was wrong.
            AssertFailure("Invalid username/password, or the Management Server is disconnected.", Get("Verify", As("operator", "wrong")));
            AssertFailure("Invalid username/password, or the Management Server is disconnected.", Get("Verify", As("nobody", "operator-pass")));
            // Only the enc_type value is changed, so the decrypt message comes from the encoding
            // flag and not from the credentials themselves.
            AssertFailure("Could not decrypt the encrypted credentials provided in the request.", Get("Verify", As("operator", "operator-pass").Replace("enc_type=0", "enc_type=7")));
            // With enc_type=1 a password that is not valid base64 must fail on decryption, before
            // any device lookup.
            AssertFailure("Could not decrypt the encrypted credentials provided in the request.", Get("GetDevices", As("b3BlcmF0b3I", "not*base64", "deviceType=all").Replace("enc_type=0", "enc_type=1")));
        }

        [Fact]
        public void InvalidDeviceType()
        {
            AssertFailure("Invalid device type specified in query string.", Get("GetDevices", Operator("deviceType=printer")));
        }

        [Fact]
        public void UnknownCamera()
        {
            string unknown = "deviceGuid=0b6c2d9e-51f0-4c57-a8a3-1f3e2f0c9d11";
            AssertFailure("Camera with id '{0}' not found.", Get("GetCameraCurrentPTZ", Operator(unknown)));
            // An unknown camera still yields an image: the bytes must equal not-available.jpg from
            // the test output directory.
            Assert.Equal(System.IO.File.ReadAllBytes(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "not-available.jpg")),
                GetBytes("GetLiveFeedImage2", Operator(unknown, "width=160", "height=120", "keepRatio=true")));
            // This endpoint takes snake_case parameters, and only its success flag is checked.
            Assert.False((bool)Get("GetCameraLiveStream", Operator("device_guid=0b6c2d9e-51f0-4c57-a8a3-1f3e2f0c9d11", "clientip=127.0.0.1", "width=160", "height=120", "keep_ratio=true"))["success"]);
        }

        [Fact]
        public void StartTimeAfterEndTime()
        {
            // Start is Now(-100) and end is Now(-200), so start lies after end.
            AssertFailure("The start time parameter is after the end time parameter. Please ensure that the start time is BEFORE the end time.",
                Get("GetCameraSequences2", Operator("device_guid=" + GateCamera, "starttime=" + Now(-100), "endtime=" + Now(-200))));
        }

        [Fact]
        public void UnknownPtzCommands()
        {
            AssertFailure("PTZ command '{0}' is not valid or supported.", Get("SetCameraPTZ", Operator("deviceGuid=" + GateCamera, "command=spin", "value=1,1,1")));
            AssertFailure("PTZ command '{0}' is not valid or supported.", Get("MoveCameraPTZ", Operator("device_guid=" + GateCamera, "command=pan", "direction=up", "speed=1")));
        }

        [Fact]
        public void RelativePtzMovesOnlyTheAxesGiven()
        {
            Assert.True((bool)Get("SetCameraPTZ", Operator("deviceGuid=" + GateCamera, "command=absolute", "value=0,0,1"))["success"]);
            // From 0,0,1 a relative 5,0,2 gives 5,0,3. Then -5,4,0 gives 0,4,3, so a zero axis
            // keeps its value.
            Assert.True((bool)Get("SetCameraPTZ", Operator("deviceGuid=" + GateCamera, "command=relative", "value=5,0,2"))["success"]);
            Assert.Equal(new[] { 5.0, 0.0, 3.0 }, Position(GateCamera));
            Assert.True((bool)Get("SetCameraPTZ", Operator("deviceGuid=" + GateCamera, "command=relative", "value=-5,4,0"))["success"]);
            Assert.Equal(new[] { 0.0, 4.0, 3.0 }, Position(GateCamera));
        }

        /// <summary>The Nucleus post of that type for the alarm, once the receiver has it.</summary>
        private static string NucleusPost(string type, string localId)
        {
            string post = "";
            // Polls until a matching line appears. The (&|$) anchor stops id 3 from matching a
            // line for id 30.
            WaitFor(() => (post = ReceiverLines().Split('\n').FirstOrDefault(l => l.Contains(" Nucleus ") && l.Contains("type=" + type)
                && Regex.IsMatch(l, "ms_alarm_local_id=" + localId + "(&|$)")) ?? "") != "");
            return post;
        }

        [Fact]
        public void NewAlarmAndStateChangeArePostedDifferently()
        {
            Assert.True((bool)Get("EventTrigger", Operator("event_id=69687c1e-4009-4969-bec3-0ffbc4f9d8e1"))["success"]);
            // Takes the highest local_id among alarms named "Lobby panic". This relies on the
            // alarm just triggered having the largest id when earlier ones share the name.
            string localId = ((object[])Get("GetCurrentAlarmsRaw", Operator())["alarms"]).Cast<Dictionary<string, object>>()
                .Where(a => (string)a["name"] == "Lobby panic").Max(a => (int)a["local_id"]).ToString();
            string created = NucleusPost("CalbeviaNewAlarm", localId);
            Assert.Contains("ms_alarm_lobby+panic=true", created);
            // " Nucleus " is 9 characters, so the rest of the line is parsed as a query string.
            // The decoded description must keep its "&", which means the post has to encode it.
            Assert.Equal("Panic button pressed in the lobby (reception & lifts)", System.Web.HttpUtility.ParseQueryString(created.Substring(created.IndexOf(" Nucleus ") + 9))["ms_alarm_description"]);
            Assert.Contains("ms_alarm_state=1", created);

            Assert.True((bool)Get("ChangeAlarmState", Operator("alarm_id=" + localId, "to_state=11"))["success"]);
            string change = NucleusPost("CalbeviaAlarmStateChange", localId);
            Assert.Contains("ms_alarm_state_changed_lobby+panic=11", change);
            // A state-change post must not repeat the new-alarm flag.
            Assert.DoesNotContain("ms_alarm_lobby+panic=true", change);
            // The trailing commas pin LocalId and State to exact numbers in the Senfi JSON.
            WaitFor(() => ReceiverLines().Split('\n').Any(l => l.Contains(" Senfi ") && l.Contains("\"LocalId\":" + localId + ",") && l.Contains("\"State\":11,")));
        }

        [Fact]
        public void AlarmsOpenAtStartAreRecordedWithoutBeingPosted()
        {
            // Waits so that any post of alarm 3 would have reached the receiver before absence is
            // asserted in both formats.
            System.Threading.Thread.Sleep(1000);
            Assert.DoesNotMatch(@"ms_alarm_local_id=3(&|\n|$)", ReceiverLines());
            Assert.DoesNotMatch(@"""LocalId"":3,", ReceiverLines());
        }

        [Fact]
        public void PauseAndResumeOfAnUnknownStream()
        {
            // The query is sent without Operator credentials.
            AssertFailure("Stream not found", Get("PausePlaybackStream", "streamId=987654"));
            AssertFailure("Stream not found", Get("ResumePlaybackStream", "streamId=987654"));
        }
    }
}
