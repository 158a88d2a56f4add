/*
 * Defines the data contracts that service responses are serialized into: a status snapshot, a
 * four-part version number, and a list of alarm definitions. Each class keeps its values in fields
 * exposed through [DataMember] properties, so serialized element names come from the property
 * names, and the empty Namespace keeps them out of any XML namespace. AlarmDefinitionData does not
 * derive from ResponseData and is only carried inside AlarmDefinitionListData. Nothing here
 * computes or validates values; callers fill the properties before serialization.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace MsAdapterServiceLibrary
{
    /*******************************************************************************
     * Status Response Data Contract
     *******************************************************************************/
    [DataContractAttribute(Namespace = "")]
    public class StatusData : ResponseData
    {
        /// <summary>
        /// These fields start at their defaults, so strings, server infos and lists are null and
        /// the counts are 0 until set; an unset LoggedInUsers, for example, serializes as nil
        /// rather than an empty list.
        /// </summary>
        private String m_strAdapterVersion;
        private DateTime m_timeAdapterStartTime;
        private String m_strAdapterUptime;
        private ServerConnectionInfo m_NucleusSvrInfo;
        private ServerConnectionInfo m_MsMgmtSvrInfo;
        private ServerConnectionInfo m_MsEventSvrInfo;
        /// <summary>
        /// Recording servers are held as a list, one ServerConnectionInfo per entry, unlike the
        /// single-server fields.
        /// </summary>
        private List<ServerConnectionInfo> m_MsRecordingSvrInfo;
        private ServerConnectionInfo m_SysInfoXMLInfo;
        private List<String> m_lstLoggedInUsers;
        /// <summary>
        /// With no access modifier these two fields are private like the rest.
        /// </summary>
        Dictionary<int, String> m_dictInUsePorts;
        List<int> m_lstAvailablePorts;
        private int m_iNumCurrentAlarms;
        private int m_iNumBufferedAlarms;

        /// <summary>
        /// Clients see element names such as AdapterVersion, not the field names, so renaming a
        /// property changes the serialized contract.
        /// </summary>
        [DataMember()]
        public String AdapterVersion
        {
            get { return m_strAdapterVersion; }
            set { m_strAdapterVersion = value; }
        }

        [DataMember()]
        public DateTime AdapterStartTime
        {
            get { return m_timeAdapterStartTime; }
            set { m_timeAdapterStartTime = value; }
        }

        /// <summary>
        /// Uptime is a preformatted string kept apart from AdapterStartTime; nothing here derives
        /// one from the other, so they agree only if the caller sets both.
        /// </summary>
        [DataMember()]
        public String AdapterUpTime
        {
            get { return m_strAdapterUptime; }
            set { m_strAdapterUptime = value; }
        }

        [DataMember()]
        public ServerConnectionInfo NucleusServerInfo
        {
            get { return m_NucleusSvrInfo; }
            set { m_NucleusSvrInfo = value; }
        }

        [DataMember()]
        public ServerConnectionInfo CalbeviaManagementServerInfo
        {
            get { return m_MsMgmtSvrInfo; }
            set { m_MsMgmtSvrInfo = value; }
        }

        [DataMember()]
        public ServerConnectionInfo CalbeviaEventServerInfo
        {
            get { return m_MsEventSvrInfo; }
            set { m_MsEventSvrInfo = value; }
        }

        [DataMember()]
        public List<ServerConnectionInfo> CalbeviaRecordingServerInfo
        {
            get { return m_MsRecordingSvrInfo; }
            set { m_MsRecordingSvrInfo = value; }
        }

        [DataMember()]
        public ServerConnectionInfo SystemInfoXMLInfo
        {
            get { return m_SysInfoXMLInfo; }
            set { m_SysInfoXMLInfo = value; }
        }

        [DataMember()]
        public List<String> LoggedInUsers
        {
            get { return m_lstLoggedInUsers; }
            set { m_lstLoggedInUsers = value; }
        }

        /// <summary>
        /// This class does not check that a port appears in only one of MJPEGPortsInUse and
        /// MJPEGPortsAvailable.
        /// </summary>
        [DataMember()]
        public Dictionary<int, String> MJPEGPortsInUse
        {
            get { return m_dictInUsePorts; }
            set { m_dictInUsePorts = value; }
        }
        [DataMember()]
        public List<int> MJPEGPortsAvailable
        {
            get { return m_lstAvailablePorts; }
            set { m_lstAvailablePorts = value; }
        }

        [DataMember()]
        public int CurrentAlarmsCount
        {
            get { return m_iNumCurrentAlarms; }
            set { m_iNumCurrentAlarms = value; }
        }

        [DataMember()]
        public int BufferedAlarmsCount
        {
            get { return m_iNumBufferedAlarms; }
            set { m_iNumBufferedAlarms = value; }
        }
    }

    /*******************************************************************************
     * Version Response Data Contract
     *******************************************************************************/
    [DataContractAttribute(Namespace = "")]
    public class VersionData : ResponseData
    {
        /// <summary>
        /// All four parts default to 0, so setting only MajorNumber = 2 serializes as 2, 0, 0, 0.
        /// </summary>
        int major;
        int minor;
        int revision;
        int build;

        [DataMember()]
        public int MajorNumber
        {
            get { return major; }
            set { major = value; }
        }
        [DataMember()]
        public int MinorNumber
        {
            get { return minor; }
            set { minor = value; }
        }
        [DataMember()]
        public int RevisionNumber
        {
            get { return revision; }
            set { revision = value; }
        }
        [DataMember()]
        public int BuildNumber
        {
            get { return build; }
            set { build = value; }
        }
    }


    /*******************************************************************************
     * Alarm Definition List Data Contract
     *******************************************************************************/
    [DataContract(Namespace = "")]
    public class AlarmDefinitionListData : ResponseData
    {
        /// <summary>
        /// Serialized under the property name alarmDefs, not this field's name.
        /// </summary>
        List<AlarmDefinitionData> AlarmDefinitionList;

        /// <summary>
        /// Starting with an empty list lets callers Add definitions at once and makes an unfilled
        /// response serialize an empty alarmDefs rather than nil; DataContractSerializer skips this
        /// constructor when deserializing.
        /// </summary>
        public AlarmDefinitionListData()
        {
            AlarmDefinitionList = new List<AlarmDefinitionData>();
        }

        [DataMember()]
        public List<AlarmDefinitionData> alarmDefs
        {
            get { return AlarmDefinitionList; }
            // The setter replaces the list wholesale and accepts null, undoing the empty default.
            set { AlarmDefinitionList = value; }
        }
    }


    /*******************************************************************************
     * Alarm Definition Data Contract
     *******************************************************************************/
    [DataContract(Namespace = "")]
    public class AlarmDefinitionData
    {
        /// <summary>
        /// The fields named Guid and Type are strings and, inside this class, hide the System.Guid
        /// and System.Type names.
        /// </summary>
        String Name;
        String Guid;
        String DisplayName;
        String Type;

        /// <summary>
        /// Empty strings make a definition with missing values serialize empty elements instead of
        /// nil; as with the list, deserialization does not run this.
        /// </summary>
        public AlarmDefinitionData()
        {
            Name = "";
            Guid = "";
            DisplayName = "";
            Type = "";
        }

        [DataMemberAttribute()]
        public String name
        {
            get { return Name; }
            set { Name = value; }
        }

        [DataMemberAttribute()]
        public String guid
        {
            get { return Guid; }
            set { Guid = value; }
        }

        /// <summary>
        /// The wire name display_name comes from this lowercase property name.
        /// </summary>
        [DataMemberAttribute()]
        public String display_name
        {
            get { return DisplayName; }
            set { DisplayName = value; }
        }

        [DataMemberAttribute()]
        public String type
        {
            get { return Type; }
            set { Type = value; }
        }
    }
}
