// Stand-in for the video management system: the state its management, event and recording
// servers share (users, devices, events, alarms, issued tokens), loaded from standin-data.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using VideoOS.Platform.Proxy.Alarm;

namespace StandIn
{
    public class User
    {
        public string Name;
        public bool Windows;
        public string Password;
        public HashSet<string> Rights;

        public bool Can(string right)
        {
            return Rights.Contains("*") || Rights.Contains(right);
        }
    }

    public class Device
    {
        public Guid Id;
        public string Kind;
        public string Name;
        public string Description;
        public Recorder Recorder;
        public int Width;
        public int Height;
        public bool Ptz;
        // pan, tilt, zoom; while a continuous move runs, Velocity (units per second) since MovingSince
        public double[] Position = new double[3];
        public double[] Velocity;
        public DateTime MovingSince;
        public List<KeyValuePair<string, double[]>> Presets = new List<KeyValuePair<string, double[]>>();
        public List<Tuple<double, double?>> Recordings = new List<Tuple<double, double?>>();
    }

    public class Recorder
    {
        public Guid Id;
        public string Name;
        public int Port;
        public List<Device> Devices = new List<Device>();
    }

    public class AlarmDefinition
    {
        public Guid Id;
        public string Name;
        public string Description;
        public Guid EventId;
        public ushort Priority;
        public Guid CameraId;
    }

    public class World
    {
        public static readonly string[] Axes = { "pan", "tilt", "zoom" };
        public readonly DateTime Start = DateTime.UtcNow;
        public readonly int TokenSeconds;
        public List<User> Users = new List<User>();
        public List<Recorder> Recorders = new List<Recorder>();
        public Dictionary<Guid, string> EventTypes = new Dictionary<Guid, string>();
        public Dictionary<Guid, string> MatrixMonitors = new Dictionary<Guid, string>();
        public Dictionary<Guid, Guid> MatrixMonitorCamera = new Dictionary<Guid, Guid>();
        public List<AlarmDefinition> AlarmDefinitions = new List<AlarmDefinition>();
        public List<AlarmLine> Alarms = new List<AlarmLine>();
        public Dictionary<Guid, List<AlarmHistory>> History = new Dictionary<Guid, List<AlarmHistory>>();
        private readonly Dictionary<string, Tuple<User, DateTime>> tokens = new Dictionary<string, Tuple<User, DateTime>>();

        public World(string dataFile, string host, int[] recorderPorts, int tokenSeconds)
        {
            TokenSeconds = tokenSeconds;
            XElement root = XDocument.Load(dataFile).Root;
            foreach (XElement u in root.Element("users").Elements())
            {
                Users.Add(new User { Name = (string)u.Attribute("name"), Windows = (string)u.Attribute("kind") == "Windows", Password = (string)u.Attribute("password"), Rights = new HashSet<string>(((string)u.Attribute("rights") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) });
            }
            foreach (XElement r in root.Element("recorders").Elements())
            {
                if (Recorders.Count >= recorderPorts.Length)
                {
                    throw new ArgumentException("recorder_ports names fewer ports than the data file has recorders");
                }
                Recorder recorder = new Recorder { Id = (Guid)r.Attribute("id"), Name = (string)r.Attribute("name"), Port = recorderPorts[Recorders.Count] };
                foreach (XElement d in r.Elements())
                {
                    Device device = new Device { Id = (Guid)d.Attribute("id"), Kind = d.Name.LocalName, Name = (string)d.Attribute("name"), Description = (string)d.Attribute("description"), Recorder = recorder, Width = (int?)d.Attribute("width") ?? 640, Height = (int?)d.Attribute("height") ?? 480, Ptz = (bool?)d.Attribute("ptz") ?? false };
                    device.Position = Axes.Select(a => (double?)d.Attribute(a) ?? 0).ToArray();
                    device.Presets = d.Elements("preset").Select(p => new KeyValuePair<string, double[]>((string)p.Attribute("name"), Axes.Select(a => (double?)p.Attribute(a) ?? 0).ToArray())).ToList();
                    device.Recordings = d.Elements("recording").Select(p => Tuple.Create((double)p.Attribute("from"), (double?)p.Attribute("to"))).ToList();
                    recorder.Devices.Add(device);
                }
                Recorders.Add(recorder);
            }
            foreach (XElement e in root.Element("eventTypes").Elements())
            {
                EventTypes[(Guid)e.Attribute("id")] = (string)e.Attribute("name");
            }
            foreach (XElement m in root.Element("matrixMonitors").Elements())
            {
                MatrixMonitors[(Guid)m.Attribute("id")] = (string)m.Attribute("name");
            }
            foreach (XElement a in root.Element("alarmDefinitions").Elements())
            {
                AlarmDefinitions.Add(new AlarmDefinition { Id = (Guid)a.Attribute("id"), Name = (string)a.Attribute("name"), Description = (string)a.Attribute("description"), EventId = (Guid)a.Attribute("event"), Priority = (ushort)((int?)a.Attribute("priority") ?? 2), CameraId = (Guid?)a.Attribute("camera") ?? Guid.Empty });
            }
            foreach (XElement a in root.Element("alarms").Elements())
            {
                AlarmDefinition definition = AlarmDefinitions.First(d => d.Id == (Guid)a.Attribute("definition"));
                AlarmLine alarm = Raise(definition, Start.AddSeconds((double)a.Attribute("at")));
                SetState(alarm, (ushort)(int)a.Attribute("state"));
            }
        }

        public User FindUser(string name)
        {
            return Users.FirstOrDefault(u => string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<Device> Devices
        {
            get { return Recorders.SelectMany(r => r.Devices); }
        }

        public Device FindDevice(Guid id, string kind)
        {
            return Devices.FirstOrDefault(d => d.Id == id && d.Kind == kind);
        }

        public string NewToken(User user)
        {
            string token = "TOKEN#" + Guid.NewGuid() + "#standin//ServerConnector#";
            lock (this)
            {
                tokens[token] = Tuple.Create(user, DateTime.UtcNow.AddSeconds(TokenSeconds));
            }
            return token;
        }

        public void DropToken(string token)
        {
            lock (this)
            {
                tokens.Remove(token ?? "");
            }
        }

        /// <summary>
        /// The user a token was issued to, or null for a token not issued here or expired.
        /// </summary>
        public User TokenUser(string token)
        {
            Tuple<User, DateTime> entry;
            lock (this)
            {
                if (token != null && tokens.TryGetValue(token, out entry) && DateTime.UtcNow < entry.Item2)
                {
                    return entry.Item1;
                }
            }
            return null;
        }

        /// <summary>
        /// Recordings of a camera as UTC times; one still going on ends now.
        /// </summary>
        public List<Tuple<DateTime, DateTime>> RecordingsOf(Guid cameraId)
        {
            Device camera = FindDevice(cameraId, "camera");
            if (camera == null)
            {
                return new List<Tuple<DateTime, DateTime>>();
            }
            DateTime now = DateTime.UtcNow;
            return camera.Recordings.Select(r => Tuple.Create(Start.AddSeconds(r.Item1), r.Item2.HasValue ? Start.AddSeconds(r.Item2.Value) : now)).ToList();
        }

        /// <summary>
        /// A PTZ camera's position now, taking a running continuous move into account.
        /// </summary>
        public double[] PositionOf(Device camera)
        {
            lock (this)
            {
                double[] position = (double[])camera.Position.Clone();
                if (camera.Velocity != null)
                {
                    double seconds = (DateTime.UtcNow - camera.MovingSince).TotalSeconds;
                    for (int i = 0; i < 3; i++)
                    {
                        position[i] += camera.Velocity[i] * seconds;
                    }
                }
                return position;
            }
        }

        public void Move(Device camera, double[] position, double[] velocity)
        {
            lock (this)
            {
                camera.Position = position;
                camera.Velocity = velocity;
                camera.MovingSince = DateTime.UtcNow;
            }
        }

        public AlarmLine Raise(AlarmDefinition definition, DateTime time)
        {
            lock (this)
            {
                string eventName;
                EventTypes.TryGetValue(definition.EventId, out eventName);
                AlarmLine alarm = new AlarmLine
                {
                    Id = Guid.NewGuid(),
                    LocalId = Alarms.Count == 0 ? 1 : Alarms.Max(a => a.LocalId) + 1,
                    Name = definition.Name,
                    Description = definition.Description ?? "",
                    Message = definition.Name,
                    Type = "Alarm",
                    RuleType = "",
                    SourceId = definition.EventId,
                    SourceName = eventName ?? "",
                    CameraId = definition.CameraId,
                    Priority = definition.Priority,
                    PriorityName = PriorityName(definition.Priority),
                    Category = 0,
                    CategoryName = "",
                    Location = "",
                    VendorName = "",
                    CustomTag = "",
                    ObjectValue = "",
                    AssignedTo = "",
                    Timestamp = time,
                    Modified = time,
                };
                SetState(alarm, 1);
                Alarms.Add(alarm);
                History[alarm.Id] = new List<AlarmHistory>();
                return alarm;
            }
        }

        public static void SetState(AlarmLine alarm, ushort state)
        {
            alarm.State = state;
            alarm.StateName = state == 1 ? "New" : state == 4 ? "In progress" : state == 9 ? "On hold" : state == 11 ? "Closed" : "State " + state.ToString(CultureInfo.InvariantCulture);
        }

        public static string PriorityName(ushort priority)
        {
            return priority == 1 ? "High" : priority == 2 ? "Medium" : priority == 3 ? "Low" : "Priority " + priority.ToString(CultureInfo.InvariantCulture);
        }
    }
}
