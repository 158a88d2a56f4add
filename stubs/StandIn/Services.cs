// Stand-in for the video management system: the operations the adapter calls on its management
// server (ServerCommandService, ConfigurationApiService), its event server (AlarmServiceToken) and
// its recording servers (RecorderCommandService), done on the shared World.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ConfigurationApiService;
using MsAdapterRecorderCommandService;
using ServerCommandService;
using VideoOS.Platform.Proxy.Alarm;

namespace StandIn
{
    public abstract class Service
    {
        /// <summary>
        /// The user the management server's HTTP sign-in let in, for the request on this thread.
        /// </summary>
        [ThreadStatic]
        public static User HttpUser;

        protected readonly World world;

        protected Service(World world)
        {
            this.world = world;
        }

        protected User Caller(string token)
        {
            User user = world.TokenUser(token);
            if (user == null)
            {
                throw new UnauthorizedAccessException("The token is not valid (not issued by this management server, or expired)");
            }
            return user;
        }

        protected static void Demand(User user, string right, string what)
        {
            if (!user.Can(right))
            {
                throw new UnauthorizedAccessException(string.Format("User {0} lacks the right {1} for {2}", user.Name, right, what));
            }
        }
    }

    /// <summary>
    /// Management server: ServerCommandService (IServerCommandService).
    /// </summary>
    public class ManagementService : Service
    {
        private static readonly Guid ServerId = new Guid("788872a5-dd07-4841-a91c-c224ca077de1");
        private readonly string host;

        public ManagementService(World world, string host) : base(world)
        {
            this.host = host;
        }

        public ServerCommandService.LoginInfo Login(Guid instanceId, string currentToken)
        {
            world.DropToken(currentToken);
            string token = world.NewToken(HttpUser);
            Console.WriteLine("[management] login of {0} ({1})", HttpUser.Name, HttpUser.Windows ? "Windows" : "Basic");
            return new ServerCommandService.LoginInfo
            {
                Token = token,
                RegistrationTime = DateTime.UtcNow,
                TimeToLive = new ServerCommandService.TimeDuration { MicroSeconds = world.TokenSeconds * 1000000L },
                TimeToLiveLimited = true,
            };
        }

        public void Logout(Guid instanceId, string currentToken)
        {
            world.DropToken(currentToken);
        }

        public ConfigurationInfo GetConfiguration(string token)
        {
            User user = Caller(token);
            // Fixed values stand in for each recorder's own settings: every recorder reports UTC,
            // a 30 second default recording time, no hardware and no metadata devices, and every
            // camera reports 25 frames per second. The management server reports each recorder's
            // real configuration.
            return new ConfigurationInfo
            {
                ServerId = ServerId,
                ServerName = "Stand-in management server",
                ServerDescription = "Stand-in for the video management system (stubs/StandIn)",
                Recorders = world.Recorders.Select(r => new RecorderInfo
                {
                    RecorderId = r.Id,
                    ServiceId = r.Id,
                    Name = r.Name,
                    Description = r.Name,
                    HostName = host,
                    WebServerUri = string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/", host, r.Port),
                    TimeZoneName = "UTC",
                    LastModified = world.Start,
                    DefaultRecordingTimeSeconds = 30,
                    Hardware = new HardwareInfo[0],
                    MetadataDevices = new MetadataDeviceInfo[0],
                    Cameras = Devices<CameraInfo>(r, "camera", (d, c) =>
                    {
                        c.CameraSecurity = Grant<CameraSecurityInfo>(user);
                        c.CameraSecurity.PtzSecurity = d.Ptz ? Grant<PtzSecurityInfo>(user) : new PtzSecurityInfo();
                        c.PtzSettings = new PtzInfo { PtzEnabled = d.Ptz, Presets = new ServerCommandService.PresetInfo[0], Capabilities = new CapabilityInfo[0] };
                        c.MaxFPS = 25;
                        c.BrowsableStream = true;
                    }),
                    Inputs = Devices<InputInfo>(r, "input", (d, i) => i.InputSecurity = Grant<InputSecurityInfo>(user)),
                    Outputs = Devices<OutputInfo>(r, "output", (d, o) => o.OutputSecurity = Grant<OutputSecurityInfo>(user)),
                    Microphones = Devices<MicrophoneInfo>(r, "microphone", (d, m) => m.MicrophoneSecurity = Grant<MicrophoneSecurityInfo>(user)),
                    Speakers = Devices<SpeakerInfo>(r, "speaker", (d, s) => s.SpeakerSecurity = Grant<SpeakerSecurityInfo>(user)),
                }).ToArray(),
                EventTypes = world.EventTypes.Select(e => new EventTypeInfo { EventTypeId = e.Key, Name = e.Value }).ToArray(),
                MatrixMonitors = world.MatrixMonitors.Select(m => new MatrixMonitorInfo { MatrixMonitorId = m.Key, DisplayName = m.Value }).ToArray(),
            };
        }

        public void EventTrigger(string token, Guid eventId)
        {
            User user = Caller(token);
            string name;
            if (!world.EventTypes.TryGetValue(eventId, out name))
            {
                throw new ArgumentException("Unknown event " + eventId);
            }
            Console.WriteLine("[management] {0} triggered event '{1}'", user.Name, name);
            foreach (AlarmDefinition definition in world.AlarmDefinitions.Where(d => d.EventId == eventId))
            {
                AlarmLine alarm = world.Raise(definition, DateTime.UtcNow);
                Console.WriteLine("[event server] new alarm {0} '{1}'", alarm.LocalId, alarm.Name);
            }
        }

        public void MatrixMonitorActivateCamera(string token, Guid matrixMonitorId, Guid deviceId)
        {
            User user = Caller(token);
            string monitor;
            if (!world.MatrixMonitors.TryGetValue(matrixMonitorId, out monitor))
            {
                throw new ArgumentException("Unknown matrix monitor " + matrixMonitorId);
            }
            Device camera = world.FindDevice(deviceId, "camera");
            if (camera == null)
            {
                throw new ArgumentException("Unknown camera " + deviceId);
            }
            Demand(user, "Live", "camera " + camera.Name);
            lock (world)
            {
                world.MatrixMonitorCamera[matrixMonitorId] = deviceId;
            }
            Console.WriteLine("[management] matrix monitor '{0}' now shows camera '{1}'", monitor, camera.Name);
        }

        private T[] Devices<T>(Recorder recorder, string kind, Action<Device, T> fill) where T : DeviceInfo, new()
        {
            return recorder.Devices.Where(d => d.Kind == kind).Select(d =>
            {
                T info = new T { DeviceId = d.Id, Name = d.Name, ShortName = d.Name, Description = d.Description, RecorderId = recorder.Id, HardwareId = d.Id };
                fill(d, info);
                return info;
            }).ToArray();
        }

        /// <summary>
        /// A security object with every bool member set that the user's rights name.
        /// </summary>
        private static T Grant<T>(User user) where T : new()
        {
            T info = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(bool)))
            {
                property.SetValue(info, user.Can(property.Name), null);
            }
            return info;
        }
    }

    /// <summary>
    /// Management server: ConfigurationApiService (IConfigurationService), the alarm definitions.
    /// </summary>
    public class ConfigurationService : Service
    {
        private const string Folder = "/AlarmDefinitionFolder";

        public ConfigurationService(World world) : base(world)
        {
        }

        public ConfigurationItem[] GetChildItems(string path)
        {
            // Only the root and the alarm definition folder are served here, and any other path
            // throws. The Configuration API serves many other item folders.
            if (path == "/")
            {
                return new[] { new ConfigurationItem { Path = Folder, ItemType = "AlarmDefinitionFolder", DisplayName = "Alarm definitions", Properties = new Property[0] } };
            }
            if (path == Folder)
            {
                return world.AlarmDefinitions.Select(d => new ConfigurationItem
                {
                    Path = "AlarmDefinition[" + d.Id + "]",
                    ItemType = "AlarmDefinition",
                    DisplayName = d.Name,
                    Properties = new[]
                    {
                        new Property { Key = "Id", Value = d.Id.ToString() },
                        new Property { Key = "Name", Value = d.Name },
                        new Property { Key = "Description", Value = d.Description ?? "" },
                        new Property { Key = "TriggerEventId", Value = d.EventId.ToString() },
                    },
                }).ToArray();
            }
            throw new ArgumentException("Path not found: " + path);
        }
    }

    /// <summary>
    /// Event server: AlarmServiceToken (IAlarmCommandToken).
    /// </summary>
    public class AlarmService : Service
    {
        public AlarmService(World world) : base(world)
        {
        }

        public AlarmLine[] GetAlarmLines(string token, int from, int maxCount, AlarmFilter filter)
        {
            Caller(token);
            lock (world)
            {
                IEnumerable<AlarmLine> lines = world.Alarms;
                foreach (Condition condition in (filter != null ? filter.Conditions : null) ?? new Condition[0])
                {
                    lines = lines.Where(a => Matches(a, condition)).ToList();
                }
                IOrderedEnumerable<AlarmLine> ordered = lines.OrderBy(a => 0);
                foreach (OrderBy order in (filter != null ? filter.Orders : null) ?? new OrderBy[0])
                {
                    ordered = order.Order == Order.Descending ? ordered.ThenByDescending(a => Field(a, order.Target)) : ordered.ThenBy(a => Field(a, order.Target));
                }
                return ordered.ThenBy(a => a.LocalId).Skip(Math.Max(0, from)).Take(Math.Max(0, maxCount)).ToArray();
            }
        }

        /// <summary>
        /// Always returns an empty array, however many alarms exist. The event server's
        /// GetStatistics returns alarm counts.
        /// </summary>
        public Statistic[] GetStatistics(string token)
        {
            Caller(token);
            return new Statistic[0];
        }

        public void UpdateAlarm(string token, Guid id, string text, int state, int priority, DateTime time, string assignedTo)
        {
            User user = Caller(token);
            lock (world)
            {
                AlarmLine alarm = Find(id);
                if (state != -1)
                {
                    World.SetState(alarm, (ushort)state);
                }
                if (priority != -1)
                {
                    alarm.Priority = (ushort)priority;
                    alarm.PriorityName = World.PriorityName(alarm.Priority);
                }
                if (assignedTo != null)
                {
                    alarm.AssignedTo = assignedTo;
                }
                alarm.Modified = DateTime.UtcNow;
                if (!string.IsNullOrEmpty(text))
                {
                    world.History[id].Add(new AlarmHistory { Text = text, Time = time });
                }
                Console.WriteLine("[event server] {0} updated alarm {1}: state {2}, priority {3}{4}", user.Name, alarm.LocalId, alarm.State, alarm.Priority, string.IsNullOrEmpty(text) ? "" : ", note '" + text + "'");
            }
        }

        public AlarmHistory[] GetAlarmHistory(string token, Guid id)
        {
            Caller(token);
            lock (world)
            {
                Find(id);
                return world.History[id].ToArray();
            }
        }

        private AlarmLine Find(Guid id)
        {
            AlarmLine alarm = world.Alarms.FirstOrDefault(a => a.Id == id);
            if (alarm == null)
            {
                throw new ArgumentException("Unknown alarm " + id);
            }
            return alarm;
        }

        private static bool Matches(AlarmLine alarm, Condition condition)
        {
            IComparable value = condition.Target == Target.Timestamp ? (IComparable)Convert.ToDateTime(condition.Value, CultureInfo.InvariantCulture).ToUniversalTime() : Convert.ToInt64(condition.Value, CultureInfo.InvariantCulture);
            int compared = Field(alarm, condition.Target).CompareTo(value);
            if (condition.Operator == Operator.LessThan)
            {
                return compared < 0;
            }
            if (condition.Operator == Operator.Equals)
            {
                return compared == 0;
            }
            // Only LessThan and Equals are compared here, and any other operator throws. The event
            // server's alarm filter also accepts other operators, such as GreaterThan.
            throw new NotSupportedException("The stand-in does not compare with " + condition.Operator);
        }

        private static IComparable Field(AlarmLine alarm, Target target)
        {
            switch (target)
            {
                case Target.State:
                    return (long)alarm.State;
                case Target.LocalId:
                    return (long)alarm.LocalId;
                case Target.Timestamp:
                    return alarm.Timestamp.ToUniversalTime();
                default:
                    throw new NotSupportedException("The stand-in does not filter or order by " + target);
            }
        }
    }

    /// <summary>
    /// Recording server: RecorderCommandService (ASMX) for the cameras of one recorder.
    /// </summary>
    public class RecorderService : Service
    {
        private readonly Recorder recorder;

        public RecorderService(World world, Recorder recorder) : base(world)
        {
            this.recorder = recorder;
        }

        public JPEGData JPEGGetAt(string token, Guid deviceId, DateTime time)
        {
            User user = Caller(token);
            Device camera = Camera(deviceId, false);
            if (!user.Can("Live") && !user.Can("Browse"))
            {
                Demand(user, "Browse", "camera " + camera.Name);
            }
            DateTime at = time.ToUniversalTime();
            bool recorded = world.RecordingsOf(deviceId).Any(r => r.Item1 <= at && at <= r.Item2.AddSeconds(5));
            return new JPEGData { Data = recorded ? ImageProtocol.MakeJpeg(camera.Width, camera.Height) : new byte[0] };
        }

        public SequenceEntry[] SequencesGet(string token, Guid deviceId, Guid sequenceType, DateTime minTime, DateTime maxTime, int maxCount)
        {
            User user = Caller(token);
            Device camera = Camera(deviceId, false);
            Demand(user, "GetSequences", "camera " + camera.Name);
            DateTime min = minTime.ToUniversalTime();
            DateTime max = maxTime.ToUniversalTime();
            return world.RecordingsOf(deviceId).Where(r => r.Item1 <= max && r.Item2 >= min).OrderBy(r => r.Item1).Take(Math.Max(0, maxCount))
                .Select(r => new SequenceEntry { TimeBegin = r.Item1, TimeEnd = r.Item2 }).ToArray();
        }

        public PTZArgs PTZGetAbsolutePosition(string token, Guid deviceId)
        {
            Caller(token);
            double[] position = world.PositionOf(Camera(deviceId, true));
            return new PTZArgs { movement = Pairs(position), speed = new PTZPairDouble[0] };
        }

        public void PTZMoveAbsolute(string token, Guid deviceId, PTZArgs ptzArgs)
        {
            Device camera = Manual(token, deviceId);
            double[] position = world.PositionOf(camera);
            foreach (PTZPairDouble pair in Movement(ptzArgs))
            {
                position[Axis(pair.name)] = pair.value;
            }
            Moved(camera, "PTZMoveAbsolute", position, null);
        }

        public void PTZMoveRelative(string token, Guid deviceId, PTZArgs ptzArgs)
        {
            Device camera = Manual(token, deviceId);
            double[] position = world.PositionOf(camera);
            foreach (PTZPairDouble pair in Movement(ptzArgs))
            {
                position[Axis(pair.name)] += pair.value;
            }
            Moved(camera, "PTZMoveRelative", position, null);
        }

        public void PTZMoveStart(string token, Guid deviceId, PTZArgs ptzArgs)
        {
            Device camera = Manual(token, deviceId);
            double[] velocity = new double[3];
            foreach (PTZPairDouble pair in Movement(ptzArgs))
            {
                PTZPairDouble speed = (ptzArgs.speed ?? new PTZPairDouble[0]).FirstOrDefault(s => s != null && s.name == pair.name);
                velocity[Axis(pair.name)] = pair.value * (speed != null ? speed.value : 1);
            }
            Moved(camera, "PTZMoveStart", world.PositionOf(camera), velocity);
        }

        public void PTZMoveStop(string token, Guid deviceId)
        {
            Device camera = Manual(token, deviceId);
            Moved(camera, "PTZMoveStop", world.PositionOf(camera), null);
        }

        public string[] PresetGetList(string token, Guid deviceId)
        {
            User user = Caller(token);
            Device camera = Camera(deviceId, true);
            Demand(user, "PresetControl", "the presets of camera " + camera.Name);
            return camera.Presets.Select(p => p.Key).ToArray();
        }

        public void PresetMoveTo(string token, Guid deviceId, string presetName)
        {
            User user = Caller(token);
            Device camera = Camera(deviceId, true);
            Demand(user, "PresetControl", "the presets of camera " + camera.Name);
            KeyValuePair<string, double[]> preset = camera.Presets.FirstOrDefault(p => p.Key == presetName);
            if (preset.Value == null)
            {
                throw new ArgumentException("Camera " + camera.Name + " has no preset '" + presetName + "'");
            }
            Moved(camera, "PresetMoveTo " + presetName, (double[])preset.Value.Clone(), null);
        }

        private Device Camera(Guid deviceId, bool ptz)
        {
            Device camera = recorder.Devices.FirstOrDefault(d => d.Id == deviceId && d.Kind == "camera");
            if (camera == null)
            {
                throw new ArgumentException("Recorder " + recorder.Name + " has no camera " + deviceId);
            }
            if (ptz && !camera.Ptz)
            {
                throw new NotSupportedException("Camera " + camera.Name + " has no PTZ");
            }
            return camera;
        }

        private Device Manual(string token, Guid deviceId)
        {
            User user = Caller(token);
            Device camera = Camera(deviceId, true);
            Demand(user, "ManualControl", "PTZ of camera " + camera.Name);
            return camera;
        }

        private void Moved(Device camera, string what, double[] position, double[] velocity)
        {
            world.Move(camera, position, velocity);
            Console.WriteLine("[{0}] {1} {2}: pan {3}, tilt {4}, zoom {5}{6}", recorder.Name, camera.Name, what, position[0], position[1], position[2], velocity != null ? " moving " + string.Join("/", velocity) + " per s" : "");
        }

        private static IEnumerable<PTZPairDouble> Movement(PTZArgs args)
        {
            return ((args != null ? args.movement : null) ?? new PTZPairDouble[0]).Where(p => p != null);
        }

        private static int Axis(string name)
        {
            int axis = Array.IndexOf(World.Axes, (name ?? "").ToLowerInvariant());
            if (axis < 0)
            {
                throw new ArgumentException("Unknown PTZ axis '" + name + "'");
            }
            return axis;
        }

        private static PTZPairDouble[] Pairs(double[] position)
        {
            return World.Axes.Select((a, i) => new PTZPairDouble { name = a, value = position[i] }).ToArray();
        }
    }
}
