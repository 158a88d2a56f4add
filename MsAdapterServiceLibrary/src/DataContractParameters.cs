/*
 * Defines the data shapes this service library exchanges with its clients, marked for the WCF
 * DataContractSerializer. Each class keeps its values in private fields and exposes them through
 * [DataMember] properties, so the property names become the serialized member names and the field
 * names never appear. Most result types derive from ResponseData, so they carry a success flag and
 * a message beside their own payload. The permission, device, time-range and alarm item types are
 * nested inside those results as lists or arrays, while ServerConnectionInfo stands alone.
 * Constructors only set defaults for objects built in code, because the serializer creates
 * deserialized instances without running any constructor.
 */
using MsAdapterRecorderCommandService;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MsAdapterServiceLibrary
{
    /// <summary>
    /// Permission flags for one camera, linked to its recorder through recorder_guid. There is no
    /// parameterless constructor, and the serializer does not need one because it bypasses
    /// constructors when reading. With no Order given, the serializer writes members in
    /// alphabetical order, so the property order below (bookmark_delete before bookmark_view before
    /// bookmark_edit) has no effect on the output.
    /// </summary>
    [DataContract]
    public class CameraPermission
    {
        /// <summary>
        /// These backing fields are private and carry no [DataMember], so only the lowercase
        /// properties that wrap them are serialized. Renaming a field is therefore invisible to
        /// clients, but renaming a property changes the contract.
        /// </summary>
        string Guid;
        string Name;
        string Recorder_guid;
        bool Bookmark_add;
        bool Bookmark_delete;
        bool Bookmark_edit;
        bool Bookmark_view;
        bool Browse;
        bool Export_avi;
        bool Export_database;
        bool Export_jpeg;
        bool Get_sequences;
        bool Live;
        bool Smart_search;
        bool Start_recording;
        bool Ptz_manual_control;
        bool Ptz_preset_control;

        /// <summary>
        /// All seventeen arguments are positional, and the last fourteen are adjacent bools, so
        /// swapping two flags still compiles. The order after guid, name and recorder_guid is
        /// bookmark add, delete, edit, view, then browse, export avi, database, jpeg,
        /// get_sequences, live, smart_search, start_recording, PTZ manual and PTZ preset. No value
        /// is checked, so a null guid is stored as given.
        /// </summary>
        public CameraPermission(string guid, string name, string recorder_guid
            , bool bookmark_add, bool bookmark_delete, bool bookmark_edit
            , bool bookmark_view, bool browse, bool export_avi, bool export_database
            , bool export_jpeg, bool get_sequences, bool live, bool smart_search
            , bool start_recording, bool ptz_manual_control, bool ptz_preset_control)
        {
            Guid = guid;
            Name = name;
            Recorder_guid = recorder_guid;
            Bookmark_add = bookmark_add;
            Bookmark_delete = bookmark_delete;
            Bookmark_edit = bookmark_edit;
            Bookmark_view = bookmark_view;
            Browse = browse;
            Export_avi = export_avi;
            Export_database = export_database;
            Export_jpeg = export_jpeg;
            Get_sequences = get_sequences;
            Live = live;
            Smart_search = smart_search;
            Start_recording = start_recording;
            Ptz_manual_control = ptz_manual_control;
            Ptz_preset_control = ptz_preset_control;
        }

        /// <summary>
        /// Each property passes straight through to its field. The setter is there because the
        /// serializer needs one to fill a [DataMember] property when reading, not for validation,
        /// so null or empty strings are kept as given.
        /// </summary>
        [DataMember]
        public string guid
        {
            get { return Guid; }
            set { Guid = value; }
        }

        [DataMember]
        public string name
        {
            get { return Name; }
            set { Name = value; }
        }

        [DataMember]
        public string recorder_guid
        {
            get { return Recorder_guid; }
            set { Recorder_guid = value; }
        }

        [DataMember]
        public bool bookmark_add
        {
            get { return Bookmark_add; }
            set { Bookmark_add = value; }
        }

        [DataMember]
        public bool bookmark_delete
        {
            get { return Bookmark_delete; }
            set { Bookmark_delete = value; }
        }

        [DataMember]
        public bool bookmark_view
        {
            get { return Bookmark_view; }
            set { Bookmark_view = value; }
        }

        [DataMember]
        public bool bookmark_edit
        {
            get { return Bookmark_edit; }
            set { Bookmark_edit = value; }
        }

        [DataMember]
        public bool browse
        {
            get { return Browse; }
            set { Browse = value; }
        }

        [DataMember]
        public bool export_avi
        {
            get { return Export_avi; }
            set { Export_avi = value; }
        }

        [DataMember]
        public bool export_database
        {
            get { return Export_database; }
            set { Export_database = value; }
        }

        [DataMember]
        public bool export_jpeg
        {
            get { return Export_jpeg; }
            set { Export_jpeg = value; }
        }

        [DataMember]
        public bool get_sequences
        {
            get { return Get_sequences; }
            set { Get_sequences = value; }
        }

        [DataMember]
        public bool live
        {
            get { return Live; }
            set { Live = value; }
        }

        [DataMember]
        public bool smart_search
        {
            get { return Smart_search; }
            set { Smart_search = value; }
        }

        [DataMember]
        public bool start_recording
        {
            get { return Start_recording; }
            set { Start_recording = value; }
        }

        [DataMember]
        public bool ptz_manual_control
        {
            get { return Ptz_manual_control; }
            set { Ptz_manual_control = value; }
        }

        [DataMember]
        public bool ptz_preset_control
        {
            get { return Ptz_preset_control; }
            set { Ptz_preset_control = value; }
        }
    }

    /// <summary>
    /// Input-device counterpart of CameraPermission, with the same guid, name and recorder_guid
    /// trio and a single read flag.
    /// </summary>
    [DataContract]
    public class InputPermission
    {
        string Guid;
        string Name;
        string Recorder_guid;
        bool ReadInput;

        /// <summary>
        /// Copies all four values unchecked. Deserialized instances never pass through here.
        /// </summary>
        public InputPermission(string guid, string name, string recorder_guid, bool read_input)
        {
            Guid = guid;
            Name = name;
            Recorder_guid = recorder_guid;
            ReadInput = read_input;
        }

        [DataMember]
        public string guid
        {
            get { return Guid; }
            set { Guid = value; }
        }

        [DataMember]
        public string name
        {
            get { return Name; }
            set { Name = value; }
        }

        [DataMember]
        public string recorder_guid
        {
            get { return Recorder_guid; }
            set { Recorder_guid = value; }
        }

        /// <summary>
        /// The serialized name is read_input, taken from the property. The differently named
        /// ReadInput field does not appear in the output.
        /// </summary>
        [DataMember]
        public bool read_input
        {
            get { return ReadInput; }
            set { ReadInput = value; }
        }
    }

    /// <summary>
    /// Same shape as InputPermission, but its single flag is activate, for output devices.
    /// </summary>
    [DataContract]
    public class OutputPermission
    {
        string Guid;
        string Name;
        string Recorder_guid;
        bool Activate;

        public OutputPermission(string guid, string name, string recorder_guid, bool activate)
        {
            Guid = guid;
            Name = name;
            Recorder_guid = recorder_guid;
            Activate = activate;
        }

        [DataMember]
        public string guid
        {
            get { return Guid; }
            set { Guid = value; }
        }

        [DataMember]
        public string name
        {
            get { return Name; }
            set { Name = value; }
        }

        [DataMember]
        public string recorder_guid
        {
            get { return Recorder_guid; }
            set { Recorder_guid = value; }
        }

        [DataMember]
        public bool activate
        {
            get { return Activate; }
            set { Activate = value; }
        }
    }

    /// <summary>
    /// Permissions for an audio-input device. It shares the bookmark, browse, export_database and
    /// live flags with CameraPermission and adds multicast_enabled. It has no export_avi,
    /// export_jpeg, PTZ, smart search or recording flags.
    /// </summary>
    [DataContract]
    public class MicrophonePermission
    {
        string Guid;
        string Name;
        string Recorder_guid;
        bool MulticastEnabled;
        bool BookmarkAdd;
        bool BookmarkDelete;
        bool BookmarkEdit;
        bool BookmarkView;
        bool Browse;
        bool ExportDatabase;
        bool Live;

        /// <summary>
        /// After the three strings, the positional order is multicast_enabled, bookmark add,
        /// delete, edit, view, browse, export_database, live. These are eight adjacent bools, so a
        /// transposed argument compiles without warning.
        /// </summary>
        public MicrophonePermission(string guid, string name, string recorder_guid
            , bool multicast_enabled, bool bookmark_add, bool bookmark_delete
            , bool bookmark_edit, bool bookmark_view, bool browse, bool export_database
            , bool live)
        {
            Guid = guid;
            Name = name;
            Recorder_guid = recorder_guid;
            MulticastEnabled = multicast_enabled;
            BookmarkAdd = bookmark_add;
            BookmarkDelete = bookmark_delete;
            BookmarkEdit = bookmark_edit;
            BookmarkView = bookmark_view;
            Browse = browse;
            ExportDatabase = export_database;
            Live = live;
        }

        [DataMember]
        public string guid
        {
            get { return Guid; }
            set { Guid = value; }
        }

        [DataMember]
        public string name
        {
            get { return Name; }
            set { Name = value; }
        }

        [DataMember]
        public string recorder_guid
        {
            get { return Recorder_guid; }
            set { Recorder_guid = value; }
        }

        [DataMember]
        public bool multicast_enabled
        {
            get { return MulticastEnabled; }
            set { MulticastEnabled = value; }
        }

        [DataMember]
        public bool bookmark_add
        {
            get { return BookmarkAdd; }
            set { BookmarkAdd = value; }
        }

        [DataMember]
        public bool bookmark_delete
        {
            get { return BookmarkDelete; }
            set { BookmarkDelete = value; }
        }

        [DataMember]
        public bool bookmark_edit
        {
            get { return BookmarkEdit; }
            set { BookmarkEdit = value; }
        }

        [DataMember]
        public bool bookmark_view
        {
            get { return BookmarkView; }
            set { BookmarkView = value; }
        }

        [DataMember]
        public bool browse
        {
            get { return Browse; }
            set { Browse = value; }
        }

        [DataMember]
        public bool export_database
        {
            get { return ExportDatabase; }
            set { ExportDatabase = value; }
        }

        [DataMember]
        public bool live
        {
            get { return Live; }
            set { Live = value; }
        }
    }

    /// <summary>
    /// Same layout as MicrophonePermission, except that speak takes the place of export_database,
    /// both among the fields and at that position in the constructor.
    /// </summary>
    [DataContract]
    public class SpeakerPermission
    {
        string Guid;
        string Name;
        string Recorder_guid;
        bool MulticastEnabled;
        bool BookmarkAdd;
        bool BookmarkDelete;
        bool BookmarkEdit;
        bool BookmarkView;
        bool Browse;
        bool Speak;
        bool Live;

        public SpeakerPermission(string guid, string name, string recorder_guid
            , bool multicast_enabled, bool bookmark_add, bool bookmark_delete
            , bool bookmark_edit, bool bookmark_view, bool browse, bool speak
            , bool live)
        {
            Guid = guid;
            Name = name;
            Recorder_guid = recorder_guid;
            MulticastEnabled = multicast_enabled;
            BookmarkAdd = bookmark_add;
            BookmarkDelete = bookmark_delete;
            BookmarkEdit = bookmark_edit;
            BookmarkView = bookmark_view;
            Browse = browse;
            Speak = speak;
            Live = live;
        }

        [DataMember]
        public string guid
        {
            get { return Guid; }
            set { Guid = value; }
        }

        [DataMember]
        public string name
        {
            get { return Name; }
            set { Name = value; }
        }

        [DataMember]
        public string recorder_guid
        {
            get { return Recorder_guid; }
            set { Recorder_guid = value; }
        }

        [DataMember]
        public bool multicast_enabled
        {
            get { return MulticastEnabled; }
            set { MulticastEnabled = value; }
        }

        [DataMember]
        public bool bookmark_add
        {
            get { return BookmarkAdd; }
            set { BookmarkAdd = value; }
        }

        [DataMember]
        public bool bookmark_delete
        {
            get { return BookmarkDelete; }
            set { BookmarkDelete = value; }
        }

        [DataMember]
        public bool bookmark_edit
        {
            get { return BookmarkEdit; }
            set { BookmarkEdit = value; }
        }

        [DataMember]
        public bool bookmark_view
        {
            get { return BookmarkView; }
            set { BookmarkView = value; }
        }

        [DataMember]
        public bool browse
        {
            get { return Browse; }
            set { Browse = value; }
        }

        [DataMember]
        public bool speak
        {
            get { return Speak; }
            set { Speak = value; }
        }

        [DataMember]
        public bool live
        {
            get { return Live; }
            set { Live = value; }
        }
    }

    /// <summary>
    /// Base of the result wrappers below. A new instance reports failure with an empty message, so
    /// a wrapper that is returned without setting success tells the client the call failed. Derived
    /// contract types inherit both members, and the serializer writes these base members before the
    /// derived ones.
    /// </summary>
    [DataContract]
    public class ResponseData
    {
        bool Success;
        string Message;

        /// <summary>
        /// Message starts as "" rather than null only for objects built in code. A deserialized
        /// instance whose input lacks message keeps null, since this constructor is skipped.
        /// </summary>
        public ResponseData()
        {
            Success = false;
            Message = "";
        }

        [DataMember]
        public bool success
        {
            get { return Success; }
            set { Success = value; }
        }

        [DataMember]
        public string message
        {
            get { return Message; }
            set { Message = value; }
        }
    }

    /// <summary>
    /// Holds one list per device kind, each containing that kind's permission objects, alongside
    /// the success flag and message from ResponseData.
    /// </summary>
    [DataContract]
    public class PermissionData : ResponseData
    {
        List<CameraPermission> CameraPermissionList;
        List<InputPermission> InputPermissionList;
        List<OutputPermission> OutputPermissionList;
        List<MicrophonePermission> MicrophonePermissionList;
        List<SpeakerPermission> SpeakerPermissionList;

        /// <summary>
        /// All five lists start empty rather than null, so code can Add to them right after
        /// construction. The setters can still replace any of them with null.
        /// </summary>
        public PermissionData()
        {
            CameraPermissionList = new List<CameraPermission>();
            InputPermissionList = new List<InputPermission>();
            OutputPermissionList = new List<OutputPermission>();
            MicrophonePermissionList = new List<MicrophonePermission>();
            SpeakerPermissionList = new List<SpeakerPermission>();
        }

        /// <summary>
        /// The getter returns the list object itself, not a copy, so callers that Add or Remove
        /// through it change this instance directly.
        /// </summary>
        [DataMember]
        public List<CameraPermission> camera_permission
        {
            get { return CameraPermissionList; }
            set { CameraPermissionList = value; }
        }

        [DataMember]
        public List<InputPermission> input_permission
        {
            get { return InputPermissionList; }
            set { InputPermissionList = value; }
        }

        [DataMember]
        public List<OutputPermission> output_permission
        {
            get { return OutputPermissionList; }
            set { OutputPermissionList = value; }
        }

        [DataMember]
        public List<MicrophonePermission> microphone_permission
        {
            get { return MicrophonePermissionList; }
            set { MicrophonePermissionList = value; }
        }

        [DataMember]
        public List<SpeakerPermission> speaker_permission
        {
            get { return SpeakerPermissionList; }
            set { SpeakerPermissionList = value; }
        }
    }

    /// <summary>
    /// Adds no members of its own and serializes only success and message. As a separate contract
    /// type, it still appears under its own type name in the contract.
    /// </summary>
    [DataContract]
    public class VerificationData : ResponseData
    {
        public VerificationData() : base()
        {
        }
    }

    /// <summary>
    /// One time range with both ends kept as strings. No format is enforced, and nothing checks
    /// that from_timestamp precedes to_timestamp. Both ends start as empty strings on a new
    /// instance.
    /// </summary>
    [DataContract]
    public class ImageSquence
    {
        string FromTimestamp;
        string ToTimestamp;

        public ImageSquence()
        {
            FromTimestamp = "";
            ToTimestamp = "";
        }

        [DataMember]
        public string from_timestamp
        {
            get { return FromTimestamp; }
            set { FromTimestamp = value; }
        }

        [DataMember]
        public string to_timestamp
        {
            get { return ToTimestamp; }
            set { ToTimestamp = value; }
        }
    }

    /// <summary>
    /// Result wrapper around a list of ImageSquence ranges. The list starts empty, so an unfilled
    /// result serializes as a success flag, a message and zero ranges.
    /// </summary>
    [DataContract]
    public class ImageSequenceData : ResponseData
    {
		List<ImageSquence> ImageSequenceList;

        public ImageSequenceData()
        {
			ImageSequenceList = new List<ImageSquence>();
        }

        [DataMember]
        public List<ImageSquence> image_sequence_list
        {
            get { return ImageSequenceList; }
            set { ImageSequenceList = value; }
        }
    }
	
    /// <summary>
    /// Generic descriptor used for all five device lists in DeviceListData and for the entries of
    /// EventTypeListData and MatrixMonitorListData. All five strings start empty, and type is free
    /// text rather than an enum, so nothing here restricts its values.
    /// </summary>
    [DataContract]
    public class DeviceData
    {
		string Name;
		string Guid;
		string RecorderGuid;
		string Description;
        string Type;

        public DeviceData()
        {
            Name = "";
            Guid = "";
            RecorderGuid = "";
            Description = "";
            Type = "";
        }

        [DataMember]
        public string name
        {
            get { return Name; }
            set { Name = value; }
        }

        [DataMember]
        public string guid
        {
            get { return Guid; }
            set { Guid = value; }
        }

        [DataMember]
        public string recorder_guid
        {
            get { return RecorderGuid; }
            set { RecorderGuid = value; }
        }

        [DataMember]
        public string description
        {
            get { return Description; }
            set { Description = value; }
        }

        [DataMember]
        public string type
        {
            get { return Type; }
            set { Type = value; }
        }
    }

    /// <summary>
    /// Groups devices into five lists by kind. Because every list holds plain DeviceData, the list
    /// an item sits in tells its kind unless the item's type string is also filled.
    /// </summary>
    [DataContract]
    public class DeviceListData : ResponseData
    {
        List<DeviceData> CameraList;
        List<DeviceData> InputList;
        List<DeviceData> OutputList;
        List<DeviceData> MicrophoneList;
        List<DeviceData> SpeakerList;

        public DeviceListData()
        {
            CameraList = new List<DeviceData>();
            InputList = new List<DeviceData>();
            OutputList = new List<DeviceData>();
            MicrophoneList = new List<DeviceData>();
            SpeakerList = new List<DeviceData>();
        }

        /// <summary>
        /// The serialized names here are the plural kinds (cameras, inputs, outputs, microphones,
        /// speakers), not the *_permission names that PermissionData uses for the same kinds.
        /// </summary>
        [DataMember]
        public List<DeviceData> cameras
        {
            get { return CameraList; }
            set { CameraList = value; }
        }

        [DataMember]
        public List<DeviceData> inputs
        {
            get { return InputList; }
            set { InputList = value; }
        }

        [DataMember]
        public List<DeviceData> outputs
        {
            get { return OutputList; }
            set { OutputList = value; }
        }

        [DataMember]
        public List<DeviceData> microphones
        {
            get { return MicrophoneList; }
            set { MicrophoneList = value; }
        }

        [DataMember]
        public List<DeviceData> speakers
        {
            get { return SpeakerList; }
            set { SpeakerList = value; }
        }
    }

    /// <summary>
    /// Wraps one PTZArgs value from the recorder command service namespace in a ResponseData.
    /// </summary>
    [DataContract]
    public class PTZData : ResponseData
    {
        PTZArgs Data;
        public PTZData()
            : base()
        {
            // Creates the PTZArgs up front so data is not null on a freshly built instance. A
            // deserialized instance whose input lacks data still ends up with null.
            Data = new PTZArgs();
        }

        [DataMember]
        public PTZArgs data
        {
            get { return Data; }
            set { Data = value; }
        }
    }

    /// <summary>
    /// A result carrying a plain array of alarm message strings.
    /// </summary>
    [DataContract]
    public class AlarmMessagesData : ResponseData
    {
        string[] MessagesList;

        public AlarmMessagesData()
            : base()
        {
            // Unlike the list-based wrappers, the array starts as null rather than empty. Readers
            // must check for null before taking its Length, and a client receives null when
            // nothing was assigned.
            MessagesList = null;
        }

        [DataMember]
        public string[] alarm_messages
        {
            get { return MessagesList; }
            set { MessagesList = value; }
        }
    }

    /// <summary>
    /// Each alarm is a StringDictionary of named string values rather than a typed AlarmData.
    /// StringDictionary keys are case-insensitive and stored in lower case, so a lookup by "Name"
    /// or "name" finds the same entry.
    /// </summary>
    [DataContract]
    public class AlarmsData : ResponseData
    {
        System.Collections.Specialized.StringDictionary[] alarmslines;

        public AlarmsData()
            : base()
        {
            alarmslines = null;
        }

        /// <summary>
        /// Shares the serialized name alarms with AlarmsDataRaw, but the element type differs, so
        /// the two results are not interchangeable for a client that expects one of them.
        /// </summary>
        [DataMember]
        public System.Collections.Specialized.StringDictionary[] alarms
        {
            get { return alarmslines; }
            set { alarmslines = value; }
        }
    }

    /// <summary>
    /// Typed counterpart of AlarmsData. Each entry is an AlarmData, and the array starts as null
    /// until assigned.
    /// </summary>
    [DataContract]
    public class AlarmsDataRaw : ResponseData
    {
        AlarmData[] alarmslines;

        public AlarmsDataRaw()
            : base()
        {
            alarmslines = null;
        }

        [DataMember]
        public AlarmData[] alarms
        {
            get { return alarmslines; }
            set { alarmslines = value; }
        }
    }

    /// <summary>
    /// One alarm record. State, priority and category each pair a number with a *_name string, and
    /// the two halves are set separately, so nothing here keeps them consistent.
    /// </summary>
    [DataContract]
    public class AlarmData
    {
        int LocalId;
        string Id;
        string Name;
        string Type;
        string SourceId;
        string SourceName;
        int State;
        string StateName;
        int Priority;
        string PriorityName;
        int Category;
        string CategoryName;
        string Description;
        string Message;
        System.DateTime Timestamp;
        System.DateTime Modified;
        string CameraId;

        public AlarmData()
        {
            // local_id starts at -1 instead of the int default 0, while the numeric state,
            // priority and category start at 0. Timestamp and Modified are not assigned here, so
            // they keep default(DateTime), which is DateTime.MinValue.
            LocalId = -1;
            Id = "";
            Name = "";
            Type = "";
            SourceId = "";
            SourceName = "";
            State = 0;
            StateName = "";
            Priority = 0;
            PriorityName = "";
            Category = 0;
            CategoryName = "";
            Description = "";
            Message = "";
            CameraId = "";
        }

        [DataMember]
        public int local_id
        {
            get { return LocalId; }
            set { LocalId = value; }
        }

        [DataMember]
        public string id
        {
            get { return Id; }
            set { Id = value; }
        }

        [DataMember]
        public string name
        {
            get { return Name; }
            set { Name = value; }
        }

        [DataMember]
        public string type
        {
            get { return Type; }
            set { Type = value; }
        }

        [DataMember]
        public string source_id
        {
            get { return SourceId; }
            set { SourceId = value; }
        }

        [DataMember]
        public string source_name
        {
            get { return SourceName; }
            set { SourceName = value; }
        }

        [DataMember]
        public int state
        {
            get { return State; }
            set { State = value; }
        }

        [DataMember]
        public string state_name
        {
            get { return StateName; }
            set { StateName = value; }
        }

        [DataMember]
        public int priority
        {
            get { return Priority; }
            set { Priority = value; }
        }

        [DataMember]
        public string priority_name
        {
            get { return PriorityName; }
            set { PriorityName = value; }
        }

        [DataMember]
        public int category
        {
            get { return Category; }
            set { Category = value; }
        }

        [DataMember]
        public string category_name
        {
            get { return CategoryName; }
            set { CategoryName = value; }
        }

        [DataMember]
        public string description
        {
            get { return Description; }
            set { Description = value; }
        }

        [DataMember]
        public string message
        {
            get { return Message; }
            set { Message = value; }
        }

        [DataMember]
        public System.DateTime timestamp
        {
            get { return Timestamp; }
            set { Timestamp = value; }
        }

        [DataMember]
        public System.DateTime modified
        {
            get { return Modified; }
            set { Modified = value; }
        }

        /// <summary>
        /// camera_id is a string like id and source_id. It starts empty rather than null on a new
        /// instance.
        /// </summary>
        [DataMember]
        public string camera_id
        {
            get { return CameraId; }
            set { CameraId = value; }
        }
    }

    /// <summary>
    /// Reuses DeviceData for event types, so each entry carries the device fields (name, guid,
    /// recorder_guid, description, type) whether or not all of them apply. Its serialized name
    /// eventTypes is camelCase, unlike the snake_case names most members use.
    /// </summary>
    [DataContract]
    public class EventTypeListData : ResponseData
    {
        List<DeviceData> EventTypeList;

        public EventTypeListData() : base()
        {
            EventTypeList = new List<DeviceData>();
        }

        [DataMember]
        public List<DeviceData> eventTypes
        {
            get { return EventTypeList; }
            set { EventTypeList = value; }
        }
    }

    /// <summary>
    /// Same pattern as EventTypeListData, with a camelCase matrixMonitors member. The list starts
    /// empty.
    /// </summary>
    [DataContract]
    public class MatrixMonitorListData : ResponseData
    {
        List<DeviceData> MatrixMonitorList;

        public MatrixMonitorListData() : base()
        {
            MatrixMonitorList = new List<DeviceData>();
        }

        [DataMember]
        public List<DeviceData> matrixMonitors
        {
            get { return MatrixMonitorList; }
            set { MatrixMonitorList = value; }
        }
    }

    /// <summary>
    /// Describes one MJPEG stream for the client: an id, a URL and the frame size.
    /// </summary>
    [DataContract]
    public class MjpegStreamData : ResponseData
    {
        /// <summary>
        /// m_iStreamId has no initializer and is not set in the constructor, so a new instance
        /// reports streamId 0, the int default. The other three fields are cleared explicitly.
        /// </summary>
        int m_iStreamId;
        string URL;
        int m_iWidth, m_iHeight;

        public MjpegStreamData() : base()
        {
            URL = "";
            m_iWidth = m_iHeight = 0;
        }

        [DataMember]
        public int streamId
        {
            get { return m_iStreamId; }
            set { m_iStreamId = value; }
        }

        [DataMember]
        public string url
        {
            get { return URL; }
            set { URL = value; }
        }

        [DataMember]
        public int width
        {
            get { return m_iWidth; }
            set { m_iWidth = value; }
        }

        [DataMember]
        public int height
        {
            get { return m_iHeight; }
            set { m_iHeight = value; }
        }
    }

    /// <summary>
    /// Pairs, per axis, what the user is permitted to do with what the device supports. The two
    /// groups of flags are stored separately, and nothing here combines them.
    /// </summary>
    [DataContract]
    public class PTZCapabilityData : ResponseData
    {
        bool UserCanPan;
        bool UserCanTilt;
        bool UserCanZoom;
        bool DeviceCanPan;
        bool DeviceCanTilt;
        bool DeviceCanZoom;

        /// <summary>
        /// Setting all six flags to false matches the bool default, so a new instance claims no
        /// pan, tilt or zoom for either the user or the device.
        /// </summary>
        public PTZCapabilityData() : base()
        {
            UserCanPan = false;
            UserCanTilt = false;
            UserCanZoom = false;
            DeviceCanPan = false;
            DeviceCanTilt = false;
            DeviceCanZoom = false;
        }

        [DataMember]
        public bool user_can_pan
        {
            get { return UserCanPan; }
            set { UserCanPan = value; }
        }

        [DataMember]
        public bool user_can_tilt
        {
            get { return UserCanTilt; }
            set { UserCanTilt = value; }
        }

        [DataMember]
        public bool user_can_zoom
        {
            get { return UserCanZoom; }
            set { UserCanZoom = value; }
        }

        [DataMember]
        public bool device_can_pan
        {
            get { return DeviceCanPan; }
            set { DeviceCanPan = value; }
        }

        [DataMember]
        public bool device_can_tilt
        {
            get { return DeviceCanTilt; }
            set { DeviceCanTilt = value; }
        }

        [DataMember]
        public bool device_can_zoom
        {
            get { return DeviceCanZoom; }
            set { DeviceCanZoom = value; }
        }
    }

    /// <summary>
    /// A result carrying the PTZ preset names as a string array.
    /// </summary>
    [DataContract]
    public class PTZPresetData : ResponseData
    {
        /// <summary>
        /// Not assigned in the constructor, so presets is null until set, like the array in
        /// AlarmMessagesData. Readers need a null check before enumerating it.
        /// </summary>
        string[] m_arrPresets;

        public PTZPresetData() : base()
        {
        }

        [DataMember]
        public string[] presets
        {
            get { return m_arrPresets; }
            set { m_arrPresets = value; }
        }
    }

    /// <summary>
    /// Width and height as ints, both 0 on a new instance. No unit or bounds are enforced, so
    /// negative values are stored as given.
    /// </summary>
    [DataContract]
    public class DimensionData : ResponseData
    {
        int m_iWidth, m_iHeight;

        public DimensionData() : base()
        {
            m_iWidth = m_iHeight = 0;
        }

        [DataMember]
        public int width
        {
            get { return m_iWidth; }
            set { m_iWidth = value; }
        }

        [DataMember]
        public int height
        {
            get { return m_iHeight; }
            set { m_iHeight = value; }
        }
    }

    /// <summary>
    /// Start and end times as 64-bit integers, both 0 on a new instance. Their unit is not defined
    /// here, and nothing checks that starttime is not after endtime.
    /// </summary>
    [DataContract]
    public class SequenceData : ResponseData
    {
        long m_llStarttime;
        long m_llEndtime;

        public SequenceData() : base()
        {
            m_llStarttime = m_llEndtime = 0;
        }

        [DataMember]
        public long starttime
        {
            get { return m_llStarttime; }
            set { m_llStarttime = value; }
        }

        [DataMember]
        public long endtime
        {
            get { return m_llEndtime; }
            set { m_llEndtime = value; }
        }
    }

    /// <summary>
    /// Status of one server connection. It does not derive from ResponseData and uses PascalCase
    /// serialized names. Its constructor sets nothing, so hostname, port and errMsg are null and
    /// connected is false until assigned.
    /// </summary>
    [DataContract]
    public class ServerConnectionInfo
    {
      private string hostname;
      private string port;
      private bool connected;
      private string errMsg;
      public ServerConnectionInfo()
      {
      }

      [DataMember]
      public string HostName {
        get { return hostname; }
        set { hostname = value; }
      }

      /// <summary>
      /// The port is kept as a string, so no numeric parsing or range check happens here. An empty
      /// or non-numeric value is accepted as given.
      /// </summary>
      [DataMember]
      public string Port {
        get { return port; }
        set { port = value; }
      }

      [DataMember]
      public bool Connected {
        get { return connected; }
        set { connected = value; }
      }

      /// <summary>
      /// The serialized name is ConnectionErrorMsg, taken from the property; the errMsg field name
      /// does not appear. The value stays null while connected is true unless something assigns it.
      /// </summary>
      [DataMember]
      public string ConnectionErrorMsg {
        get { return errMsg; }
        set { errMsg = value; }
      }
    }

}
