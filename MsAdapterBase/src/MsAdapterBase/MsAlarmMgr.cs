/*
 * Tracks alarms on an event server and forwards new alarms and state changes to two HTTP
 * endpoints. It also offers direct calls that read alarms, change an alarm's state, add alarm
 * messages and read an alarm's history. StartProc starts one poller thread and two sender threads.
 * The poller keeps m_dictCurrentAlarms up to date and pushes each new or state-changed AlarmLine
 * onto both concurrent queues. Each sender drains its own queue, posting form data to
 * MsParameterMgr.nucleusURL or JSON to MsParameterMgr.senfiURL, and re-queues any alarm whose send
 * fails. Server type Corporate together with auth type "windows" selects the Windows-credential
 * client; every other setting uses the token client, which gets its token from
 * MsLoginMgr.Instance.
 */
using ServerCommandWrapper;
using System;
using System.Net;
using System.Net.Security;
using System.IO;
using System.Text;
using System.Linq;
using System.ServiceModel;
using VideoOS.Platform.Proxy.Alarm;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;

namespace MsAdapterBase
{
	public class MsAlarmMgr
	{
		/// <summary>
		/// Holds the last AlarmLine seen for each LocalId. The poller compares against it to tell
		/// new alarms and state changes apart from alarms it has already seen.
		/// </summary>
		private ConcurrentDictionary<int, AlarmLine> m_dictCurrentAlarms; //<alarmId, alarm>

		/// <summary>
		/// Alarms waiting to be posted to Nucleus; only AlarmSenderProc dequeues from it. Failed
		/// posts are put back at the tail.
		/// </summary>
		private ConcurrentQueue<AlarmLine> m_quAlarmSendingBuffer;

		/// <summary>
		/// Second queue, filled with the same alarms as the Nucleus queue and drained by
		/// AlarmSenderProcSenfi. Each endpoint therefore retries on its own without blocking the
		/// other.
		/// </summary>
		private ConcurrentQueue<AlarmLine> m_quAlarmSendingBufferSenfi;

		/// <summary>
		/// Reflects the poller's view only: true after a successful connect-and-seed pass, false
		/// again after any poll error.
		/// </summary>
		public bool Connected
		{
			get { return m_bPollerConnected; }
		}

		/// <summary>
		/// Message of the last exception that dropped or blocked the poller connection; it is not
		/// cleared when a later connect succeeds.
		/// </summary>
		public string ConnectionErrMsg 
		{
			get { return m_strConnectionErrMsg; }
		}

		private string m_strConnectionErrMsg = "";

		//
		private Thread m_threadAlarmPoller;
		/// <summary>
		/// Stop flags are read by the thread loops on every pass. Setting them ends a loop only
		/// after its current send or sleep finishes.
		/// </summary>
		private bool m_bEndPollerProc = false;
		/// <summary>
		/// Set only by the connect phase of AlarmPollerProc, after the first alarm fetch on the
		/// freshly opened client succeeds; it gates the seeding of the dictionary.
		/// </summary>
		private bool m_bAlarmClientOpened = false;
		private bool m_bPollerConnected = false;
		/// <summary>
		/// Target period of one poll pass in milliseconds. The time spent fetching is subtracted
		/// from the sleep, so the period is kept even when a fetch is slow.
		/// </summary>
		private readonly int m_iAlarmPollingInterval;
		//

		private Thread m_threadAlarmSender;
		private Thread m_threadAlarmSenderSenfi;
		private bool m_bEndSenderProc = false;

		/// <summary>
		/// Used as every size and reader quota on the WCF bindings built below, so that large alarm
		/// lists can be received.
		/// </summary>
		private int MESSAGE_BUFFER_SIZE = 2000000;

		private AdapterLogger m_Logger;
		private readonly bool m_bVerboseLogs;

		public int AlarmListCount
		{
			get { return m_dictCurrentAlarms.Count; }
		}

		/// <summary>
		/// Counts only the Nucleus queue, not the Senfi queue.
		/// </summary>
		public int AlarmBufferCount
		{
			get { return m_quAlarmSendingBuffer.Count; }
		}

		/// <summary>
		/// Only builds the empty dictionary and queues; no thread runs and no connection is made
		/// until StartProc is called.
		/// </summary>
		public MsAlarmMgr(int alarmPollingInterval, bool verboseLogs = false)
		{
			m_dictCurrentAlarms = new ConcurrentDictionary<int, AlarmLine>();
			m_quAlarmSendingBuffer = new ConcurrentQueue<AlarmLine>();
			m_quAlarmSendingBufferSenfi = new ConcurrentQueue<AlarmLine>();
			m_iAlarmPollingInterval = alarmPollingInterval;
			m_Logger = new AdapterLogger("MsAdapterLog");
			m_bVerboseLogs = verboseLogs;
		}

		/// <summary>
		/// The finalizer waits up to 5 s for each thread that StartProc created and then aborts any
		/// thread still running.
		/// </summary>
		~MsAlarmMgr()
		{
			// The flags are raised before the joins so that the loops can leave on their next
			// check within the 5 s wait.
			m_bEndPollerProc = true;
			m_bEndSenderProc = true;

			m_threadAlarmPoller?.Join(5000);
			m_threadAlarmSender?.Join(5000);
			m_threadAlarmSenderSenfi?.Join(5000);

			if (m_threadAlarmPoller?.IsAlive == true)
			{
				m_threadAlarmPoller.Abort();
			}
			if (m_threadAlarmSender?.IsAlive == true)
			{
				m_threadAlarmSender.Abort();
			}
			if (m_threadAlarmSenderSenfi?.IsAlive == true)
			{
				m_threadAlarmSenderSenfi.Abort();
			}
		}

		/// <summary>
		/// Starts three threads. The end flags are never reset, so threads started after EndProc or
		/// the finalizer leave their loops on the first check.
		/// </summary>
		public void StartProc()
		{
			StartPollerProc();
			StartSenderProc();
		}

		/// <summary>
		/// Returns at once. It neither joins nor waits for the threads, which finish their current
		/// step first; the poller may still be in a sleep of up to one polling interval.
		/// </summary>
		public void EndProc()
		{
			EndPollerProc();
			EndSenderProc();
		}

		/// <summary>
		/// The form body is built from the dictionary as key=value pairs joined by '&amp;', each
		/// value URL-encoded. The return is true only when a response body was read.
		/// </summary>
		private bool SendNotificationToNucleus(StringDictionary parameters, out string errMsg)
		{
			// respReport stays null unless a full response body is read; the null check after the
			// try relies on that.
			string respReport = null;
			errMsg = "";
			try
			{
				string parameterStr = string.Empty;
				// StringDictionary stores keys in lower case and enumerates them in no fixed
				// order, so the parameter order in the body can vary between calls.
				foreach (System.Collections.DictionaryEntry entry in parameters)
				{
					// Only values are URL-encoded; keys are sent as they are. For example,
					// id=-10000 and type=CalbeviaNewAlarm give "id=-10000&type=CalbeviaNewAlarm&"
					// before the trailing '&' is cut.
					parameterStr += entry.Key?.ToString() + "=" + System.Web.HttpUtility.UrlEncode(entry.Value?.ToString()) + "&";
				}
				// Drops the final '&'. An empty dictionary leaves an empty string, so Substring
				// throws, and the catch turns that into a false return carrying the exception
				// message.
				parameterStr = parameterStr.Substring(0, parameterStr.Length - 1);
				byte[] bytes = Encoding.UTF8.GetBytes(parameterStr);

				HttpWebRequest http = (HttpWebRequest)WebRequest.Create(MsParameterMgr.nucleusURL);
				http.Method = "POST";
				http.ContentType = "application/x-www-form-urlencoded";
				http.ContentLength = bytes.Length;
				// KeepAlive false closes the connection after each post, so no pooled connection
				// is reused between alarms.
				http.KeepAlive = false;

				Stream stream = http.GetRequestStream();
				stream.Write(bytes, 0, bytes.Length);
				stream.Close();

				// GetResponse throws on non-success HTTP status codes in HttpWebRequest. Those
				// cases land in the catch and count as failed sends, so the caller re-queues the
				// alarm.
				HttpWebResponse response = (HttpWebResponse)http.GetResponse();
				StreamReader sr = new StreamReader(response.GetResponseStream());
				respReport = "Response from Nucleus:\n" + sr.ReadToEnd() + "\nEnd Response from Nucleus\n";
				response.Close();
			}
			catch (Exception e)
			{
				// On failure errMsg carries the exception text. On success the same out parameter
				// carries the response report instead.
				errMsg = e.Message;
				
				//trigger event was not successfull
				return false;
			}

			if (respReport != null)
			{
				errMsg = respReport;
				return true;
			}
			else
			{
				errMsg = "No response from Nucleus";
			}
			//trigger event was not successfull
			return false;
		}

		/// <summary>
		/// Wraps the Nucleus post and reduces it to a bool. The response or error text is logged
		/// only when verbose logging is on, so failures are silent otherwise.
		/// </summary>
		private bool SendCalbeviaAlarmToNucleus(StringDictionary parameters)
		{
			string errMsg = "";
			if (SendNotificationToNucleus(parameters, out errMsg))
			{
				if (m_bVerboseLogs)
				{
					m_Logger.WriteToEventLog(m_Logger.LogName, "[SendCalbeviaAlarmToNucleus]", "Send succeeded: " + errMsg, AdapterLogger.LogEntryType.Debug);
					Console.WriteLine("[SendCalbeviaAlarmToNucleus] Send succeeded");
				}
				return true;
			}
			else
			{
				if (m_bVerboseLogs)
				{
					m_Logger.WriteToEventLog(m_Logger.LogName, "[SendCalbeviaAlarmToNucleus]", "Send failed: " + errMsg, AdapterLogger.LogEntryType.Error);
				}
				return false;
			}
		}

		/// <summary>
		/// Same success rule as SendNotificationToNucleus: true only when a response body was read,
		/// false with the exception message otherwise.
		/// </summary>
		private bool SendNotificationToSenfi(AlarmLine alarm, out string errMsg)
		{
			string respReport = null;
			errMsg = "";
			try
			{
				HttpWebRequest http = (HttpWebRequest)WebRequest.Create(MsParameterMgr.senfiURL);
				http.Method = "POST";
				http.ContentType = "application/json";
				
				using (StreamWriter streamWriter = new StreamWriter(http.GetRequestStream()))
				{
					// GUID fields are turned into strings through interpolation before
					// serializing. DateTime fields such as Timestamp and Modified come out in
					// JavaScriptSerializer's "\/Date(milliseconds)\/" form.
					string json = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(new
					{
						alarm.LocalId,
						AlarmGUID = $"{alarm.Id}",
						alarm.Name,
						alarm.Type,
						AlarmSourceGUID = $"{alarm.SourceId}",
						alarm.SourceName,
						alarm.State,
						alarm.StateName,
						alarm.Priority,
						alarm.PriorityName,
						alarm.Category,
						alarm.CategoryName,
						alarm.Description,
						alarm.Message,
						alarm.Timestamp,
						alarm.Modified,
						CameraGUID = $"{alarm.CameraId}"
					});

					streamWriter.Write(json);
					streamWriter.Flush();
					streamWriter.Close();
				}

				var httpResponse = (HttpWebResponse)http.GetResponse();
				StreamReader sr = new StreamReader(httpResponse.GetResponseStream());
				respReport = "Response from Senfi:\n" + sr.ReadToEnd() + "\nEnd Response from Senfi\n";
				httpResponse.Close();
			}
			catch (Exception e)
			{
				errMsg = e.Message;

				//trigger event was not successfull
				return false;
			}

			if (respReport != null)
			{
				errMsg = respReport;
				return true;
			}
			else
			{
				errMsg = "No response from Senfi";
			}
			//trigger event was not successfull
			return false;
		}

		/// <summary>
		/// Writes a console line on every call, whatever the verbose setting; the log entries still
		/// depend on m_bVerboseLogs.
		/// </summary>
		private bool SendCalbeviaAlarmToSenfi(AlarmLine alarm)
		{
			System.Console.WriteLine("SendCalbeviaAlarmToSenfi");
			string errMsg = "";
			if (SendNotificationToSenfi(alarm, out errMsg))
			{
				if (m_bVerboseLogs)
				{
					m_Logger.WriteToEventLog(m_Logger.LogName, "[SendCalbeviaAlarmToSenfi]", "Send succeeded: " + errMsg, AdapterLogger.LogEntryType.Debug);
					Console.WriteLine("[SendCalbeviaAlarmToSenfi] Send succeeded");
				}
				return true;
			}
			else
			{
				if (m_bVerboseLogs)
				{
					m_Logger.WriteToEventLog(m_Logger.LogName, "[SendCalbeviaAlarmToSenfi]", "Send failed: " + errMsg, AdapterLogger.LogEntryType.Error);
				}
				return false;
			}
		}

		/// <summary>
		/// Each pass has two phases. When disconnected, it reconnects and seeds the dictionary.
		/// When connected, it fetches alarms, enqueues the new and changed ones, and then sleeps
		/// for whatever remains of the polling interval.
		/// </summary>
		private void AlarmPollerProc()
		{
			AlarmCommandClient alarmClient = null;
			AlarmCommandTokenClient alarmClientToken = null;
			AlarmFilter filter = new AlarmFilter();
			// The connect-phase filter below carries only the descending timestamp order.
			List<Condition> conditions = new List<Condition>();
			
			Condition cond = new Condition();
			cond.Target = Target.State;
			cond.Operator = Operator.LessThan;
			cond.Value = 11;

			OrderBy orderBy = new OrderBy();
			orderBy.Order = Order.Descending;
			orderBy.Target = Target.Timestamp;

			filter.Orders = new OrderBy[] { orderBy };

			filter.Conditions = conditions.ToArray();
			AlarmLine[] alarms = null;
			Stopwatch sw = Stopwatch.StartNew();

			// Both flags start false, so the first pass always goes through the connect phase.
			m_bAlarmClientOpened = false;
			m_bPollerConnected = false;

			while (!m_bEndPollerProc)
			{
				if (!m_bPollerConnected)
				{
					try
					{
						// The dictionary is emptied before each reconnect attempt, and the seeding
						// below refills it without enqueuing anything. Changes that happened while
						// disconnected and are still present on reconnect are therefore absorbed,
						// not forwarded.
						m_dictCurrentAlarms.Clear();
						m_bAlarmClientOpened = false;
						if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.Corporate && MsParameterMgr.msAuthType.ToLower() == "windows")
						{
							alarmClient = GetAlarmCommandClient();

							try
							{
								alarmClient.Open();
								if (System.ServiceModel.CommunicationState.Opening == alarmClient.State && System.ServiceModel.CommunicationState.Opened == alarmClient.State)
								{
									m_Logger.WriteToEventLog(m_Logger.LogName, "[AlarmPollerProc]", "Error opening AlarmCommandClient: State: " + alarmClient.State.ToString(), AdapterLogger.LogEntryType.Debug);
								}
								else
								{
									// Fetches rows from offset 0 with at most 1000 rows. Only
									// after this call returns is the client treated as opened.
									alarms = alarmClient.GetAlarmLines(0, 1000, filter);
									m_bAlarmClientOpened = true;
								}

							}
							catch (Exception ex)
							{
								m_Logger.WriteToEventLog(m_Logger.LogName, "[AlarmPollerProc]", "Error opening AlarmCommandClient: " + ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : ""), AdapterLogger.LogEntryType.Debug);
							}

						}
						else // Ldap, Basic or Simple
						{
							// Uses the master credentials from MsParameterMgr; the token in the
							// returned LoginInfo authorises the fetch below.
							MsLoginMgr loginMgr = MsLoginMgr.Instance;

							LoginInfo loginInfo = loginMgr.GetLoginInfo(MsParameterMgr.msMasterUsername, 
									MsParameterMgr.msMasterPassword, MsParameterMgr.msMasterDomain, MsParameterMgr.msAuthType);

							alarmClientToken = GetAlarmCommandTokenClient();
							try
							{
								alarmClientToken.Open();
								if (System.ServiceModel.CommunicationState.Opening == alarmClientToken.State && System.ServiceModel.CommunicationState.Opened == alarmClientToken.State)
								{
									m_Logger.WriteToEventLog(m_Logger.LogName, "[AlarmPollerProc]", "Error opening AlarmCommandTokenClient: State: " + alarmClient.State.ToString(), AdapterLogger.LogEntryType.Debug);
								}
								else
								{
									alarms = alarmClientToken.GetAlarmLines(loginInfo.Token, 0, 1000, filter);
									m_bAlarmClientOpened = true;
								}
							}
							catch (Exception ex)
							{
								m_Logger.WriteToEventLog(m_Logger.LogName, "[AlarmPollerProc]", "Error opening AlarmCommandTokenClient: " + ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : ""), AdapterLogger.LogEntryType.Debug);
							}
						}

						// When opening or the first fetch failed, m_bPollerConnected stays false.
						// The pass then skips polling, sleeps, and tries to connect again next
						// time.
						if (m_bAlarmClientOpened)
						{
							m_Logger.WriteToEventLog(m_Logger.LogName, "[AlarmPollerProc]", "Connected ", AdapterLogger.LogEntryType.Debug);
							Console.WriteLine("[AlarmPollerProc] Connected "); 

							// Seeding stores every fetched alarm without enqueuing it, so alarms
							// that already exist at connect time are never sent to either
							// endpoint.
							for (int i = 0; i < alarms.Length; i++)
							{
								AlarmLine alarm = alarms[i];

								try
								{
									// TryAdd returns false on a duplicate LocalId and keeps the
									// first entry; the catch only covers exceptions.
									m_dictCurrentAlarms.TryAdd(alarm.LocalId, alarm);
								}
								catch(Exception ex)
								{
									m_Logger.WriteToEventLog(m_Logger.LogName, "[AlarmPollerProc]", "Unable to add alarm to Current Alarms List: " + ex.Message, AdapterLogger.LogEntryType.Error);
									Console.WriteLine("[AlarmPollerProc] Error: Unable to add alarm to Current Alarms List. " + ex.Message);
								}

							}
							// Set after seeding, so the poll phase below runs in the same pass
							// straight after a successful connect.
							m_bPollerConnected = true;
						}


					}
					catch (Exception e)
					{
						m_Logger.WriteToEventLog(m_Logger.LogName, "[AlarmPollerProc]", "Unable to connect to server: " + e.Message, AdapterLogger.LogEntryType.Error);
						m_bPollerConnected = false;
						m_strConnectionErrMsg = e.Message;
					}
				}

				if (m_bPollerConnected)
				{
					try
					{
						// Reuses the client opened in the connect phase. The poll fetch uses a
						// fresh AlarmFilter with no conditions or order, limited to 1000 rows from
						// offset 0.
						if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.Corporate && MsParameterMgr.msAuthType.ToLower() == "windows")
						{
							alarms = alarmClient.GetAlarmLines(0, 1000, new AlarmFilter());
							alarmClient.GetStatistics();
						}
						else
						{
							MsLoginMgr loginMgr = MsLoginMgr.Instance;
							LoginInfo loginInfo = loginMgr.GetLoginInfo(MsParameterMgr.msMasterUsername, 
								MsParameterMgr.msMasterPassword, MsParameterMgr.msMasterDomain, MsParameterMgr.msAuthType);
							// The token is refreshed through Login only when MsLoginMgr reports
							// the stored login as no longer valid. The refreshed LoginInfo then
							// supplies the token for this fetch.
							if (!loginMgr.IsLoginInfoValid((MsParameterMgr.msMasterUsername)))
							{
								loginInfo = loginMgr.Login(MsParameterMgr.msMasterUsername, MsParameterMgr.msMasterPassword, 
									MsParameterMgr.msMasterDomain, MsParameterMgr.msAuthType);
							}

							alarms = alarmClientToken.GetAlarmLines(loginInfo.Token, 0, 1000, new AlarmFilter());
							alarmClientToken.GetStatistics(loginInfo.Token);
						}


						// Each fetched alarm is classed by LocalId. Unknown ids are added and
						// enqueued as new; known ids are enqueued only when their State differs
						// from the stored one.
						for (int i = 0; i < alarms.Length; i++)
						{
							AlarmLine alarm = alarms[i];
							int alarmId = alarm.LocalId;
							if (m_dictCurrentAlarms.ContainsKey(alarmId))
							{
								// Only State is compared, so changes to priority, message or other
								// fields of a known alarm do not cause a send.
								if(m_dictCurrentAlarms[alarmId].State != alarm.State)
								{
									// The stored entry is replaced so that the next comparison
									// uses the latest state. The same object then goes onto both
									// queues so that each sender handles it on its own.
									m_dictCurrentAlarms[alarmId] = alarm;
									m_quAlarmSendingBuffer.Enqueue(alarm);	//Enqueue only new states
									m_quAlarmSendingBufferSenfi.Enqueue(alarm);
								}
							}
							else
							{
								try
								{
									m_dictCurrentAlarms.TryAdd(alarm.LocalId, alarm);
								}
								catch (Exception ex)
								{
									m_Logger.WriteToEventLog(m_Logger.LogName, "[AlarmPollerProc]", "Unable to add alarm to Current Alarms List: " + ex.Message, AdapterLogger.LogEntryType.Error);
									Console.WriteLine("[AlarmPollerProc] Error: Unable to add alarm to Current Alarms List. " + ex.Message);
								}
								// Enqueued even if TryAdd above failed. A later pass would then
								// see the id as new again and enqueue it once more.
								m_quAlarmSendingBuffer.Enqueue(alarm);
								m_quAlarmSendingBufferSenfi.Enqueue(alarm);
							}
						}

						Console.Write("-");
					}
					catch (Exception e)
					{
						m_Logger.WriteToEventLog(m_Logger.LogName, "[AlarmPollerProc]", "Error retrieving alarms. \n\nException: " + e.Message, AdapterLogger.LogEntryType.Error);
						Console.WriteLine("[AlarmPollerProc] Error retrieving alarms. " + e.Message);
						// Any error while polling sends the next pass back through the connect
						// phase, which clears and reseeds the dictionary.
						m_bPollerConnected = false;
						m_strConnectionErrMsg = e.Message;
					}
				}
				// Remaining time of the interval. With an interval of 1000 ms, a 300 ms pass
				// sleeps 700 ms. A 1200 ms pass gives -200, and the Max below raises that to 10
				// ms.
				int iMilliSecond2Polling = (int) (m_iAlarmPollingInterval - sw.ElapsedMilliseconds);
				Thread.Sleep(Math.Max(10, iMilliSecond2Polling));
				// The restart comes after the sleep, so the next elapsed value measures only the
				// work of the following pass.
				sw.Restart();
				Console.Write(".");
			}
		}

		private void StartPollerProc()
		{
			m_threadAlarmPoller = new Thread(AlarmPollerProc);
			m_threadAlarmPoller.Name = "MsAlarmMgrPoller";
			m_threadAlarmPoller.Start();
		}

		private void EndPollerProc()
		{
			m_bEndPollerProc = true;
		}

		/// <summary>
		/// Drains the Nucleus queue completely before each 50 ms sleep. Because failed alarms go
		/// back to the tail, a failing endpoint is retried in a tight loop until the queue is empty
		/// or the stop flag is set.
		/// </summary>
		private void AlarmSenderProc()
		{
			while (!m_bEndSenderProc)
			{
				while (!m_quAlarmSendingBuffer.IsEmpty && !m_bEndSenderProc)
				{
					AlarmLine alarm;
					if(m_quAlarmSendingBuffer.TryDequeue(out alarm))
					{
						// State 1 is sent as a new-alarm event. Every other state is sent as a
						// state-change event with a different key set.
						if(alarm.State == 1)
						{
							StringDictionary parameters = new StringDictionary();
							parameters.Add("id", "-10000");
							parameters.Add("type", "CalbeviaNewAlarm");
							parameters.Add("name", "CalbeviaNewAlarm");
							parameters.Add("ms_alarm_local_id", alarm.LocalId.ToString());
							parameters.Add("ms_alarm_guid", alarm.Id.ToString());
							parameters.Add("ms_alarm_state", alarm.State.ToString());
							parameters.Add("ms_alarm_priority", alarm.Priority.ToString());
							parameters.Add("ms_alarm_name", alarm.Name.ToString());
							parameters.Add("ms_alarm_source_name", alarm.SourceName.ToString());
							// The key is built from the URL-encoded, lower-cased alarm name. For
							// example, the name "Door Open" gives the key "ms_alarm_door+open"
							// with the value "true".
							parameters.Add("ms_alarm_" + System.Web.HttpUtility.UrlEncode(alarm.Name).ToLower(), "true");
							parameters.Add("ms_alarm_description", alarm.Description);
							parameters.Add("ms_alarm_source_id", alarm.SourceId.ToString());

							// Seconds since 1970-01-01 00:00:00, computed from the alarm's own
							// DateTime without any time-zone conversion. For example, 1970-01-01
							// 00:01:30 gives "90".
							parameters.Add("time_created", (alarm.Timestamp - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());
							parameters.Add("time_lastmodified", (alarm.Modified - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());
							parameters.Add("datetime", (alarm.Timestamp - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());

							if(alarm.CameraId != Guid.Empty)
							{
								parameters.Add("ms_camera_id", alarm.CameraId.ToString());
							}
							else
							{
								parameters.Add("ms_camera_id", "");
							}

							// With no nucleusURL configured, the alarm is dropped here and not
							// re-queued. Only a failed send to a configured URL puts it back.
							if (!string.IsNullOrEmpty(MsParameterMgr.nucleusURL) && !SendCalbeviaAlarmToNucleus(parameters))
							{
								m_quAlarmSendingBuffer.Enqueue(alarm);
							}
						}
						else
						{
							StringDictionary parameters = new StringDictionary();
							parameters.Add("id", "-10000");
							parameters.Add("type", "CalbeviaAlarmStateChange");
							parameters.Add("name", "CalbeviaAlarmStateChange");
							
							parameters.Add("ms_alarm_local_id", alarm.LocalId.ToString());
							parameters.Add("ms_alarm_guid", alarm.Id.ToString());
							parameters.Add("ms_alarm_state", alarm.State.ToString());
							parameters.Add("ms_alarm_priority", alarm.Priority.ToString());
							parameters.Add("ms_alarm_name", alarm.Name.ToString());
							parameters.Add("ms_alarm_source_name", alarm.SourceName.ToString());
							parameters.Add("ms_alarm_description", alarm.Description);
							parameters.Add("ms_alarm_source_id", alarm.SourceId.ToString());
							// The name-based key carries the new state as its value. For example,
							// "Door Open" in state 4 gives "ms_alarm_state_changed_door+open"="4",
							// since StringDictionary lower-cases keys.
							parameters.Add("ms_alarm_state_changed_" + System.Web.HttpUtility.UrlEncode(alarm.Name.ToString()), alarm.State.ToString());

							if (alarm.CameraId != Guid.Empty)
							{
								parameters.Add("ms_camera_id", alarm.CameraId.ToString());
							}
							else
							{
								parameters.Add("ms_camera_id", "");
							}

							parameters.Add("time_created", (alarm.Timestamp - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());
							parameters.Add("time_lastmodified", (alarm.Modified - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());
							// Unlike the new-alarm case, "datetime" here is the local clock at
							// send time, not the alarm's Timestamp. Retries of the same alarm
							// therefore carry later values.
							parameters.Add("datetime", (System.DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());

							if (!string.IsNullOrEmpty(MsParameterMgr.nucleusURL) && !SendCalbeviaAlarmToNucleus(parameters))
							{
								m_quAlarmSendingBuffer.Enqueue(alarm);
							}
						}
					}
					else
					{
						// The queue was non-empty a moment before, but the dequeue still returned
						// nothing. This is logged and the inner loop checks IsEmpty again.
						m_Logger.WriteToEventLog(m_Logger.LogName, "[AlarmSenderProc]", "TryDequeue from alarm buffer failed", AdapterLogger.LogEntryType.Error);
						Console.WriteLine("[AlarmSenderProc] TryDequeue from alarm buffer failed");
					}
				}
				Thread.Sleep(50);
			}
		}

		/// <summary>
		/// Same drain-then-sleep loop as AlarmSenderProc for the Senfi queue. The alarm itself is
		/// serialized, so no parameter dictionary is built.
		/// </summary>
		private void AlarmSenderProcSenfi()
		{
			while (!m_bEndSenderProc)
			{
				while (!m_quAlarmSendingBufferSenfi.IsEmpty && !m_bEndSenderProc)
				{
					System.Console.WriteLine("In AlarmSenderProcSenfi m_quAlarmSendingBufferSenfi not empty");

					AlarmLine alarm;
					
					if(m_quAlarmSendingBufferSenfi.TryDequeue(out alarm))
					{
						// An empty senfiURL drops the alarm. A failed send to a configured URL
						// puts it back at the tail for another try in the same drain loop.
						if (!string.IsNullOrEmpty(MsParameterMgr.senfiURL) && !SendCalbeviaAlarmToSenfi(alarm))
						{
							m_quAlarmSendingBufferSenfi.Enqueue(alarm);
						}
					}
					else
					{
						m_Logger.WriteToEventLog(m_Logger.LogName, "[AlarmSenderProcSenfi]", "TryDequeue from alarm buffer failed", AdapterLogger.LogEntryType.Error);
						Console.WriteLine("[AlarmSenderProcSenfi] TryDequeue from alarm buffer failed");
					}
				}
				Thread.Sleep(50);
			}
		}

		private void StartSenderProc()
		{
			m_threadAlarmSender = new Thread(AlarmSenderProc);
			m_threadAlarmSender.Name = "MsAlarmMgrSender";
			m_threadAlarmSender.Start();

			m_threadAlarmSenderSenfi = new Thread(AlarmSenderProcSenfi);
			m_threadAlarmSenderSenfi.Name = "MsAlarmMgrSenderSenfi";
			m_threadAlarmSenderSenfi.Start();
		}

		private void EndSenderProc()
		{
			m_bEndSenderProc = true;
		}

		/// <summary>
		/// Looks up the alarm whose LocalId equals AlarmLocalId (one row at most), then updates it
		/// with the new state. It keeps the alarm's priority, passes no text, and stamps the update
		/// with DateTime.Now. It returns false when no alarm matches or any step throws.
		/// </summary>
		public bool ChangeAlarmState(string msUsername, string msPassword, string msDomain, string credtype, int AlarmLocalId, int state)
		{
			try
			{
				AlarmCommandClient alarmClient = null;
				AlarmCommandTokenClient alarmClientToken = null;
				AlarmFilter filter = new AlarmFilter();
				List<Condition> conditions = new List<Condition>();

				Condition cond = new Condition();
				cond.Target = Target.LocalId;
				cond.Value = AlarmLocalId;
				cond.Operator = Operator.Equals;
				conditions.Add(cond);
				filter.Conditions = conditions.ToArray();
				AlarmLine[] alarms = null;
				// The client type depends on the caller's credtype, not the configured msAuthType.
				// The caller's credentials, not the master ones, supply the token.
				if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.Corporate && credtype.ToLower() == "windows")
				{
					alarmClient = GetAlarmCommandClient();
					alarmClient.Open();
					alarms = alarmClient.GetAlarmLines(0, 1, filter);
				}
				else // Ldap, Basic or Simple
				{
					alarmClientToken = GetAlarmCommandTokenClient();
					alarmClientToken.Open();
					LoginInfo loginInfo = MsLoginMgr.Instance.GetLoginInfo(msUsername, msPassword, msDomain, credtype);
					alarms = alarmClientToken.GetAlarmLines(loginInfo.Token, 0, 1, filter);
				}

				if (alarms.Length > 0)
				{
					AlarmLine line = alarms[0];
					if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.Corporate && credtype.ToLower() == "windows")
					{
						alarmClient.UpdateAlarm(line.Id, null, state, line.Priority, DateTime.Now, null);
					}
					else
					{
						// This second lookup is by user name only and relies on the login info
						// cached by the four-argument call above.
						LoginInfo loginInfo = MsLoginMgr.Instance.GetLoginInfo(msUsername);
						alarmClientToken.UpdateAlarm(loginInfo.Token, line.Id, null, state, line.Priority, DateTime.Now, null);
					}
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				m_Logger.WriteToEventLog(m_Logger.LogName, "[ChangeAlarmState]", "Error opening AlarmCommandClient: " + ex.ToString(), AdapterLogger.LogEntryType.Error);
				Console.WriteLine("[ChangeAlarmState] Error opening AlarmCommandClient: " + ex.ToString());
				return false;
			}
		}

		/// <summary>
		/// Uses the same lookup as ChangeAlarmState, then appends message through UpdateAlarm,
		/// passing -1 for both state and priority. It returns true only when the alarm was found
		/// and the update did not throw.
		/// </summary>
		public bool AddAlarmMessage(string msUsername, string msPassword, string msDomain, string credtype, int AlarmLocalId, string message)
		{
			try
			{
				AlarmCommandClient alarmClient = null;
				AlarmCommandTokenClient alarmClientToken = null;
				AlarmFilter filter = new AlarmFilter();
				List<Condition> conditions = new List<Condition>();

				Condition cond = new Condition();
				cond.Target = Target.LocalId;
				cond.Value = AlarmLocalId;
				cond.Operator = Operator.Equals;
				conditions.Add(cond);
				filter.Conditions = conditions.ToArray();
				AlarmLine[] alarms = null;
				if(MsParameterMgr.msServerType == MsParameterMgr.ServerType.Corporate && credtype.ToLower() == "windows")
				{
					alarmClient = GetAlarmCommandClient();
					alarmClient.Open();
					alarms = alarmClient.GetAlarmLines(0, 1, filter);
				}
				else // Ldap, Basic or Simple
				{
					alarmClientToken = GetAlarmCommandTokenClient();
					alarmClientToken.Open();
					LoginInfo loginInfo = MsLoginMgr.Instance.GetLoginInfo(msUsername, msPassword, msDomain, credtype);
					alarms = alarmClientToken.GetAlarmLines(loginInfo.Token, 0, 1, filter);
				}

				if (alarms.Length > 0)
				{
					AlarmLine line = alarms[0];
					if(MsParameterMgr.msServerType == MsParameterMgr.ServerType.Corporate && credtype.ToLower() == "windows")
					{
						alarmClient.UpdateAlarm(line.Id, message, -1, -1, DateTime.Now, null);
					}
					else
					{
						LoginInfo loginInfo = MsLoginMgr.Instance.GetLoginInfo(msUsername, msPassword, msDomain, credtype);
						alarmClientToken.UpdateAlarm(loginInfo.Token, line.Id, message, -1, -1, DateTime.Now, null);
					}
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				m_Logger.WriteToEventLog(m_Logger.LogName, "[AddAlarmMessage]", "Error opening AlarmCommandClient: " + ex.ToString(), AdapterLogger.LogEntryType.Error);
				Console.WriteLine("[AddAlarmMessage] Error opening AlarmCommandClient: " + ex.ToString());
				return false;
			}
		}

		/// <summary>
		/// Returns the non-empty history texts of one alarm, oldest first. It returns null both
		/// when no alarm has that LocalId and when any call throws, so callers cannot tell these
		/// cases apart.
		/// </summary>
		public string[] GetAlarmMessages(string msUsername, string msPassword, string msDomain, string credtype, int AlarmLocalId)
		{
			try
			{
				AlarmCommandClient alarmClient = null;
				AlarmCommandTokenClient alarmClientToken = null;
				AlarmFilter filter = new AlarmFilter();
				List<Condition> conditions = new List<Condition>();

				Condition cond = new Condition();
				cond.Target = Target.LocalId;
				cond.Value = AlarmLocalId;
				cond.Operator = Operator.Equals;
				conditions.Add(cond);
				filter.Conditions = conditions.ToArray();
				AlarmLine[] alarms = null;

				if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.Corporate && credtype.ToLower() == "windows")
				{
					alarmClient = GetAlarmCommandClient();
					alarmClient.Open();
					alarms = alarmClient.GetAlarmLines(0, 1, filter);
				}
				else // Ldap, Basic or Simple
				{
					alarmClientToken = GetAlarmCommandTokenClient();
					alarmClientToken.Open();
					LoginInfo loginInfo = MsLoginMgr.Instance.GetLoginInfo(msUsername, msPassword, msDomain, credtype);
					alarms = alarmClientToken.GetAlarmLines(loginInfo.Token, 0, 1, filter);
				}
				if (alarms.Length > 0)
				{
					AlarmLine line = alarms[0];
					AlarmHistory[] history = null;
					if(MsParameterMgr.msServerType == MsParameterMgr.ServerType.Corporate && credtype.ToLower() == "windows")
					{
						history = alarmClient.GetAlarmHistory(line.Id);
					}
					else
					{
						LoginInfo loginInfo = MsLoginMgr.Instance.GetLoginInfo(msUsername, msPassword, msDomain, credtype);
						history = alarmClientToken.GetAlarmHistory(loginInfo.Token, line.Id);
					}

					// Sorts by Time ascending, drops entries whose Text is null or empty, and
					// keeps only the texts.
					return history.OrderBy(item => item.Time).Where(h => !string.IsNullOrEmpty(h.Text)).Select(i => i.Text).ToArray();
				}

				return null;
			}
			catch (Exception ex)
			{
				m_Logger.WriteToEventLog(m_Logger.LogName, "[GetAlarmMessages]", "Error opening AlarmCommandClient: " + ex.ToString(), AdapterLogger.LogEntryType.Error);
				Console.WriteLine("[GetAlarmMessages] Error opening AlarmCommandClient: " + ex.ToString());
				return null;
			}
		}

		/// <summary>
		/// Builds for each current alarm the same parameter dictionary that AlarmSenderProc posts.
		/// The array index matches the fetched order, newest timestamp first, and holds at most
		/// 1000 entries.
		/// </summary>
		public StringDictionary[] GetCurrentAlarms(string msUsername, string msPassword, string msDomain, string credtype)
		{
			try
			{
				AlarmFilter filter = new AlarmFilter();
				List<Condition> conditions = new List<Condition>();

				Condition cond = new Condition();
				cond.Target = Target.State;
				cond.Operator = Operator.LessThan;
				// Only alarms whose State is below 11 are returned, ordered by descending
				// Timestamp.
				cond.Value = 11;
				conditions.Add(cond);
				filter.Conditions = conditions.ToArray();

				OrderBy orderBy = new OrderBy();
				orderBy.Order = Order.Descending;
				orderBy.Target = Target.Timestamp;
				filter.Orders = new OrderBy[] { orderBy };

				AlarmLine[] alarms = null;
				if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.Corporate && credtype.ToLower() == "windows")
				{
					AlarmCommandClient alarmClient = GetAlarmCommandClient();
					alarmClient.Open();
					alarms = alarmClient.GetAlarmLines(0, 1000, filter);
				}
				else // Ldap, Basic or Simple
				{
					AlarmCommandTokenClient alarmClientToken = GetAlarmCommandTokenClient();
					alarmClientToken.Open();
					LoginInfo loginInfo = MsLoginMgr.Instance.GetLoginInfo(msUsername, msPassword, msDomain, credtype);
					alarms = alarmClientToken.GetAlarmLines(loginInfo.Token, 0, 1000, filter);
				}

				// Every slot is filled by one of the two branches below, so the returned array has
				// no null entries.
				StringDictionary[] dict = new StringDictionary[alarms.Length];

				for (int i = 0; i < alarms.Length; i++)
				{
					AlarmLine alarm = alarms[i];
					if (alarm.State == 1)
					{
						StringDictionary parameters = new StringDictionary();
						parameters.Add("id", "-10000");
						parameters.Add("type", "CalbeviaNewAlarm");
						parameters.Add("name", "CalbeviaNewAlarm");
						
						parameters.Add("ms_alarm_local_id", alarm.LocalId.ToString());
						parameters.Add("ms_alarm_guid", alarm.Id.ToString());
						parameters.Add("ms_alarm_state", alarm.State.ToString());
						parameters.Add("ms_alarm_priority", alarm.Priority.ToString());
						parameters.Add("ms_alarm_name", alarm.Name.ToString());
						parameters.Add("ms_alarm_source_name", alarm.SourceName.ToString());
						parameters.Add("ms_alarm_" + System.Web.HttpUtility.UrlEncode(alarm.Name).ToLower(), "true");
						parameters.Add("ms_alarm_description", alarm.Description);
						parameters.Add("ms_alarm_source_id", alarm.SourceId.ToString());

						parameters.Add("time_created", (alarm.Timestamp - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());
						parameters.Add("time_lastmodified", (alarm.Modified - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());
						parameters.Add("datetime", (alarm.Timestamp - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());
						
						if (alarm.CameraId != Guid.Empty)
						{
							parameters.Add("ms_camera_id", alarm.CameraId.ToString());
						}
						else
						{
							parameters.Add("ms_camera_id", "");
						}
						dict[i] = parameters;
					}
					else
					{
						StringDictionary parameters = new StringDictionary();
						parameters.Add("id", "-10000");
						parameters.Add("type", "CalbeviaAlarmStateChange");
						parameters.Add("name", "CalbeviaAlarmStateChange");

						parameters.Add("ms_alarm_local_id", alarm.LocalId.ToString());
						parameters.Add("ms_alarm_guid", alarm.Id.ToString());
						parameters.Add("ms_alarm_state", alarm.State.ToString());
						parameters.Add("ms_alarm_priority", alarm.Priority.ToString());
						parameters.Add("ms_alarm_name", alarm.Name.ToString());
						parameters.Add("ms_alarm_source_name", alarm.SourceName.ToString());
						parameters.Add("ms_alarm_description", alarm.Description);
						parameters.Add("ms_alarm_source_id", alarm.SourceId.ToString());
						parameters.Add("ms_alarm_state_changed_" + System.Web.HttpUtility.UrlEncode(alarm.Name.ToString()), alarm.State.ToString());

						if (alarm.CameraId != Guid.Empty)
						{
							parameters.Add("ms_camera_id", alarm.CameraId.ToString());
						}
						else
						{
							parameters.Add("ms_camera_id", "");
						}

						parameters.Add("time_created", (alarm.Timestamp - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());
						parameters.Add("time_lastmodified", (alarm.Modified - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());
						// As in the sender, a state-change entry gets the current local time as
						// "datetime", so repeated calls give different values for the same alarm.
						parameters.Add("datetime", (DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds.ToString());

						dict[i] = parameters;
					}
				}

				return dict;
			}
			catch (Exception ex)
			{
				m_Logger.WriteToEventLog(m_Logger.LogName, "[GetCurrentAlarms]", "Error opening AlarmCommandClient: " + ex.ToString(), AdapterLogger.LogEntryType.Error);
				Console.WriteLine("[GetCurrentAlarms] Error opening AlarmCommandClient: " + ex.ToString());
				return null;
			}
		}

		/// <summary>
		/// Runs the same query as GetCurrentAlarms but returns the AlarmLine objects unchanged. It
		/// returns null on any exception, logged under the GetCurrentAlarms tag.
		/// </summary>
		public AlarmLine[] GetCurrentAlarmsRaw(string msUsername, string msPassword, string msDomain, string credtype)
		{
			try
			{
				AlarmFilter filter = new AlarmFilter();
				List<Condition> conditions = new List<Condition>();

				Condition cond = new Condition();
				cond.Target = Target.State;
				cond.Operator = Operator.LessThan;
				cond.Value = 11;
				conditions.Add(cond);
				filter.Conditions = conditions.ToArray();

				OrderBy orderBy = new OrderBy();
				orderBy.Order = Order.Descending;
				orderBy.Target = Target.Timestamp;
				filter.Orders = new OrderBy[] { orderBy };

				AlarmLine[] alarms = null;
				if(MsParameterMgr.msServerType == MsParameterMgr.ServerType.Corporate && credtype.ToLower() == "windows")
				{
					AlarmCommandClient alarmClient = GetAlarmCommandClient();
					alarmClient.Open();
					alarms = alarmClient.GetAlarmLines(0, 1000, filter);
				}
				else // Ldap, Basic or Simple
				{
					AlarmCommandTokenClient alarmClientToken = GetAlarmCommandTokenClient();
					alarmClientToken.Open();
					LoginInfo loginInfo = MsLoginMgr.Instance.GetLoginInfo(msUsername, msPassword, msDomain, credtype);
					alarms = alarmClientToken.GetAlarmLines(loginInfo.Token, 0, 1000, filter);
				}

				return alarms;
			}
			catch (Exception ex)
			{
				m_Logger.WriteToEventLog(m_Logger.LogName, "[GetCurrentAlarms]", "Error opening AlarmCommandClient: " + ex.ToString(), AdapterLogger.LogEntryType.Error);
				Console.WriteLine("[GetCurrentAlarms] Error opening AlarmCommandClient: " + ex.ToString());
				return null;
			}
		}

		public void RemoveClosedAlarms()
		{

		}

		/// <summary>
		/// Builds a new, unopened WCF client for each call. Callers must call Open before use; the
		/// poller keeps its instance, while the other methods make one per request.
		/// </summary>
		private AlarmCommandClient GetAlarmCommandClient()
		{
			if(!MsParameterMgr.msEventServerEncryption) //Try HTTP
			{
				// The binding starts with no security and is then switched to message security
				// with Windows credentials, so the plain-HTTP path still signs and encrypts at the
				// message level.
				WSHttpBinding httpBinding = new WSHttpBinding(SecurityMode.None);
				httpBinding.MaxReceivedMessageSize = MESSAGE_BUFFER_SIZE;
				httpBinding.MaxBufferPoolSize = MESSAGE_BUFFER_SIZE;
				httpBinding.ReaderQuotas.MaxArrayLength = MESSAGE_BUFFER_SIZE;
				httpBinding.ReaderQuotas.MaxBytesPerRead = MESSAGE_BUFFER_SIZE;
				httpBinding.ReaderQuotas.MaxNameTableCharCount = MESSAGE_BUFFER_SIZE;
				httpBinding.ReaderQuotas.MaxDepth = MESSAGE_BUFFER_SIZE;
				httpBinding.ReaderQuotas.MaxStringContentLength = MESSAGE_BUFFER_SIZE;
				httpBinding.Security.Mode = SecurityMode.Message;
				httpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
				httpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
				httpBinding.Security.Message.ClientCredentialType = MessageCredentialType.Windows;
				httpBinding.Security.Message.EstablishSecurityContext = false;
				httpBinding.Security.Message.NegotiateServiceCredential = true;

				// The endpoint port comes from MsParameterMgr.msEventServerPort through
				// int.TryParse.
				int port = 22331;
				int.TryParse(MsParameterMgr.msEventServerPort, out port);
				var uriBuilder = new UriBuilder(Uri.UriSchemeHttp, MsParameterMgr.msEventServerHostname, port, "/Central/AlarmService2");
				// The endpoint identity is a service principal name derived from the URI, which
				// Windows message security uses to authenticate the server.
				EndpointAddress address = new EndpointAddress(uriBuilder.Uri, EndpointIdentity.CreateSpnIdentity(ServerCommandWrapper.Basic.BasicConnection.SpnFactory.GetSpn(uriBuilder.Uri)));

				AlarmCommandClient alarmCommandClient = new AlarmCommandClient(httpBinding, address);
				// The Windows credentials always come from the master user in MsParameterMgr,
				// whatever user called the public method.
				alarmCommandClient.ClientCredentials.Windows.ClientCredential.UserName = MsParameterMgr.msMasterUsername;
				alarmCommandClient.ClientCredentials.Windows.ClientCredential.Password = MsParameterMgr.msMasterPassword;
				return alarmCommandClient;
			}

			//Setup https connection
			// Accept only valid certificates
			ServicePointManager.ServerCertificateValidationCallback = ((sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None);
			// The callback assigned just above is process-wide in ServicePointManager. It is
			// reassigned each time a client is built and also governs the HttpWebRequest posts to
			// Nucleus and Senfi.
			WSHttpBinding httpsBinding = new WSHttpBinding(SecurityMode.None);
			httpsBinding.MaxReceivedMessageSize = MESSAGE_BUFFER_SIZE;
			httpsBinding.MaxBufferPoolSize = MESSAGE_BUFFER_SIZE;
			httpsBinding.ReaderQuotas.MaxArrayLength = MESSAGE_BUFFER_SIZE;
			httpsBinding.ReaderQuotas.MaxBytesPerRead = MESSAGE_BUFFER_SIZE;
			httpsBinding.ReaderQuotas.MaxNameTableCharCount = MESSAGE_BUFFER_SIZE;
			httpsBinding.ReaderQuotas.MaxDepth = MESSAGE_BUFFER_SIZE;
			httpsBinding.ReaderQuotas.MaxStringContentLength = MESSAGE_BUFFER_SIZE;
			// Over HTTPS the transport provides encryption and server authentication, and the
			// Windows credential travels in the message.
			httpsBinding.Security.Mode = SecurityMode.TransportWithMessageCredential;
			httpsBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
			httpsBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
			httpsBinding.Security.Message.ClientCredentialType = MessageCredentialType.Windows;
			httpsBinding.Security.Message.EstablishSecurityContext = false;
			httpsBinding.Security.Message.NegotiateServiceCredential = true;

			int _port = 22331;
			int.TryParse(MsParameterMgr.msEventServerPort, out _port);
			var _uriBuilder = new UriBuilder(Uri.UriSchemeHttps, MsParameterMgr.msEventServerHostname, _port, "/Central/AlarmService2");
			EndpointAddress _address = new EndpointAddress(_uriBuilder.Uri, EndpointIdentity.CreateSpnIdentity(ServerCommandWrapper.Basic.BasicConnection.SpnFactory.GetSpn(_uriBuilder.Uri)));

			AlarmCommandClient _alarmCommandClient = new AlarmCommandClient(httpsBinding, _address);
			_alarmCommandClient.ClientCredentials.Windows.ClientCredential.UserName = MsParameterMgr.msMasterUsername;
			_alarmCommandClient.ClientCredentials.Windows.ClientCredential.Password = MsParameterMgr.msMasterPassword;
			return _alarmCommandClient;
		}

		/// <summary>
		/// Builds a new, unopened token client with no client credentials. Authorisation comes only
		/// from the token passed with each call.
		/// </summary>
		private AlarmCommandTokenClient GetAlarmCommandTokenClient()
		{
			// http
			if (!MsParameterMgr.msEventServerEncryption)
			{
				// BasicHttpBinding defaults to no security, so the HTTP path sends requests
				// without transport or message protection.
				BasicHttpBinding httpBinding = new BasicHttpBinding();
				httpBinding.MaxReceivedMessageSize = MESSAGE_BUFFER_SIZE;
				// increase because of errors when using higher number references
				httpBinding.MaxBufferSize = MESSAGE_BUFFER_SIZE;
				httpBinding.MaxBufferPoolSize = MESSAGE_BUFFER_SIZE;

				httpBinding.ReaderQuotas.MaxArrayLength = MESSAGE_BUFFER_SIZE;
				httpBinding.ReaderQuotas.MaxBytesPerRead = MESSAGE_BUFFER_SIZE;
				httpBinding.ReaderQuotas.MaxNameTableCharCount = MESSAGE_BUFFER_SIZE;
				httpBinding.ReaderQuotas.MaxDepth = MESSAGE_BUFFER_SIZE;
				httpBinding.ReaderQuotas.MaxStringContentLength = MESSAGE_BUFFER_SIZE;

				int port = 22331;
				int.TryParse(MsParameterMgr.msEventServerPort, out port);
				// The path has no leading slash here. UriBuilder combines it with the host and
				// port into the final address.
				var uriBuilder = new UriBuilder(Uri.UriSchemeHttp, MsParameterMgr.msEventServerHostname, port, "Central/AlarmServiceToken");
				EndpointAddress address = new EndpointAddress(uriBuilder.Uri.AbsoluteUri);

				AlarmCommandTokenClient alarmCommandTokenClient = new AlarmCommandTokenClient(httpBinding, address);
				return alarmCommandTokenClient;
			}

			// Accept only valid certificates
			ServicePointManager.ServerCertificateValidationCallback = ((sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None);
			// As in GetAlarmCommandClient, the certificate callback set just above applies to the
			// whole process, not only to this client.
			BasicHttpBinding httpsBinding = new BasicHttpBinding();
			httpsBinding.MaxReceivedMessageSize = MESSAGE_BUFFER_SIZE;
			// increase because of errors when using higher number references
			httpsBinding.MaxBufferSize = MESSAGE_BUFFER_SIZE;
			httpsBinding.MaxBufferPoolSize = MESSAGE_BUFFER_SIZE;

			httpsBinding.ReaderQuotas.MaxArrayLength = MESSAGE_BUFFER_SIZE;
			httpsBinding.ReaderQuotas.MaxBytesPerRead = MESSAGE_BUFFER_SIZE;
			httpsBinding.ReaderQuotas.MaxNameTableCharCount = MESSAGE_BUFFER_SIZE;
			httpsBinding.ReaderQuotas.MaxDepth = MESSAGE_BUFFER_SIZE;
			httpsBinding.ReaderQuotas.MaxStringContentLength = MESSAGE_BUFFER_SIZE;

			int _port = 22331;
			int.TryParse(MsParameterMgr.msEventServerPort, out _port);
			var _uriBuilder = new UriBuilder(Uri.UriSchemeHttps, MsParameterMgr.msEventServerHostname, _port, "Central/AlarmServiceToken");

			// Transport mode switches the binding to TLS, which the https scheme in the address
			// also needs.
			httpsBinding.Security.Mode = BasicHttpSecurityMode.Transport;

			EndpointAddress _address = new EndpointAddress(_uriBuilder.Uri.AbsoluteUri);
			AlarmCommandTokenClient _alarmCommandTokenClient = new AlarmCommandTokenClient(httpsBinding, _address);

			return _alarmCommandTokenClient;
		}
	}
}
