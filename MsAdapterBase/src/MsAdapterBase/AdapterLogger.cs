/*
 * Writes log entries to the Windows event log and to a rolling set of diagnostic text files in the
 * executing assembly's folder. The constructor registers the event source if it is missing, stores
 * the log name and makes sure diagnostic.0.log exists. The write methods then reuse the stored
 * name and file base path. Error, Warning and Information entries go to both the event log and the
 * file, while Debug and Trace go only to the file. When the current file passes the size limit,
 * numbered files shift up by one before the new line is appended, and any exception while writing
 * is swallowed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Globalization;

namespace MsAdapterBase
{
    public class AdapterLogger
    {
        #region Define Type
            //---------------------------------------------------------------------
            // <summary>
            // Enum for Event Entry Type
            // </summary>
            //---------------------------------------------------------------------
            public enum LogEntryType{
                Error = 1,
                Warning = 2,
                Information = 3,
                /// <summary>
                /// Debug and Trace have no event log counterpart, so WriteToEventLog sends them
                /// only to the diagnostic file.
                /// </summary>
                Debug = 4,
                Trace = 5,
            }
        #endregion



        #region Local Data
                private string diagFileName;
                private string diagFileExt;
                /// <summary>
                /// Size limit in bytes for diagnostic.0.log; the check uses greater-than, so a file
                /// of exactly 1000000 bytes is still appended to.
                /// </summary>
                private int diagFileMaxSize = 1000000;
                /// <summary>
                /// Highest index kept: rotation deletes diagnostic.10.log and moves .9 to .10 down
                /// through .0 to .1, so after rotation and the next append, files .0 through .10
                /// exist, eleven at most.
                /// </summary>
                private int diagFileMaxCount = 10;
        #endregion



        #region Public Member

            private string logName;
            /// <summary>
            /// The default name serves both as the event log name and as its source name.
            /// </summary>
            public AdapterLogger() : this("AdapterLog") {}

            /// <summary>
            /// init event log and files
            /// </summary>
            /// <param name="strLogName">Event log name</param>
            public AdapterLogger(string strLogName){
                
                //---------------------------------------------------------
                //Create event log source if not exist
                //---------------------------------------------------------
                if (!EventLog.SourceExists(strLogName)){
                    // SourceExists checks only the source, and CreateLog registers the name as
                    // both source and log; a failure here is ignored because CreateLog returns
                    // false instead of throwing.
                    CreateLog(strLogName);
                }
                // Kept for the three-argument WriteToEventLog overload, which writes under this
                // name.
                LogName = strLogName;

                //---------------------------------------------------------
                // Create diagFile if not exist
                //---------------------------------------------------------
                string strFileName = System.Reflection.Assembly.GetExecutingAssembly().Location;
                // This is the folder of the executing assembly, so the diagnostic files sit beside
                // it as diagnostic.N.log.
                StringBuilder sbDiagFileName = new StringBuilder(Path.GetDirectoryName(strFileName));
                sbDiagFileName.Append(Path.DirectorySeparatorChar);
                sbDiagFileName.Append("diagnostic");
                // Base path without index or extension; every diagnostic file name is built as
                // base + "." + index + "." + ext.
                diagFileName = sbDiagFileName.ToString();
                diagFileExt = "log";
                if (!File.Exists(diagFileName + ".0." + diagFileExt)){
                    // Dispose closes the handle returned by File.Create so later appends and moves
                    // are not blocked by an open stream.
                    File.Create(diagFileName + ".0." + diagFileExt).Dispose();
                }
            }//end AdapterLogger


            public string LogName{
                get { return logName; }
                set { logName = value; }
            }

            //---------------------------------------------------------------------
            // <summary>
            // Create event Log
            // </summary>
            //---------------------------------------------------------------------
            public bool CreateLog(string strLogName) {
                bool bReturn = false;
                try {
                    // Registers a source and a log under the same name; this throws if the source
                    // is already registered, which ends in the catch and a false result.
                    EventLog.CreateEventSource(strLogName, strLogName);
                    // MaximumKilobytes of 10240 caps the log at 10 MB.
                    using (EventLog log = new EventLog { Source = strLogName, Log = strLogName, MaximumKilobytes = 10240 }) //10MB
                    {
                        // With OverwriteOlder and 28, a full log may overwrite entries that are at
                        // least 28 days old.
                        log.ModifyOverflowPolicy(OverflowAction.OverwriteOlder, 28); //28days
                        log.Source = strLogName;
                        // Any failure up to this write returns false, even when the source was
                        // already registered by the first step.
                        log.WriteEntry("The " + strLogName + " was successfully initialized.", EventLogEntryType.Information);
                    }
                    bReturn = true;
                } catch {
                    bReturn = false;
                }
                return bReturn;
            }//end CreateLog 


            //---------------------------------------------------------------------
            // <summary>
            // delete event Log
            // </summary>
            //---------------------------------------------------------------------
            public bool DeleteLog(string strLogName){
                bool bReturn = false;
                try{
                    // Exceptions are turned into a false result; the same pattern holds for
                    // CreateSource and DeleteSource.
                    EventLog.Delete(strLogName);
                    bReturn = true;
                }catch{
                    bReturn = false;
                }
                return bReturn;
            }//end DeleteLog


            //---------------------------------------------------------------------
            // <summary>
            // Create event Log's Source
            // </summary>
            //---------------------------------------------------------------------
            public bool CreateSource(string strLogName, string strSourceName)
            {
                bool bReturn = false;
                try
                {
                    EventLog.CreateEventSource(strLogName, strSourceName);
                    bReturn = true;
                }
                catch
                {
                    bReturn = false;
                }
                return bReturn;
            }//end CreateSource 


            //---------------------------------------------------------------------
            // <summary>
            // Delete event Log's Source
            // </summary>
            //---------------------------------------------------------------------
            public bool DeleteSource(string strSourceName){
                bool bReturn = false;
                try{
                    EventLog.DeleteEventSource(strSourceName);
                    bReturn = true;
                }catch{
                    bReturn = false;
                }
                return bReturn;
            }//end DeleteSource

        #endregion



        #region  Write to EventLog
            //---------------------------------------------------------------------
            // <summary>
            // To write the event entry to event log
            // </summary>
            //---------------------------------------------------------------------
            public void WriteToEventLog(string strSource, string strErrDetail, LogEntryType type){
                // Uses the name stored by the constructor as both log target and source.
                WriteToEventLog(logName, strSource, strErrDetail, type);
            }//end WriteToEventLog

            //---------------------------------------------------------------------
            // <summary>
            // To write the event entry to event log and diag file
            // </summary>
            //---------------------------------------------------------------------
            public void WriteToEventLog(string strLogName, string strSource, string strErrDetail, LogEntryType type){
                //Event entry type
                EventLogEntryType eventType = EventLogEntryType.Error;
                // eventType starts as Error; Debug and Trace leave it unchanged, but the check
                // below keeps them out of the event log.
                switch (type){
                    case LogEntryType.Error:       eventType = EventLogEntryType.Error;        break;
                    case LogEntryType.Warning:     eventType = EventLogEntryType.Warning;      break;
                    case LogEntryType.Information: eventType = EventLogEntryType.Information;  break;
                }

                //Write entry to event log
                if( type == LogEntryType.Error || type == LogEntryType.Warning || type == LogEntryType.Information ){
                    EventLog eventLog = new EventLog();
                    try{
                        // Registering on demand lets a caller write under a log name other than
                        // the constructor's.
                        if (!EventLog.SourceExists(strLogName)){
                            CreateLog(strLogName);
                        }
                        // The entry goes to whichever log this source is registered with, and the
                        // source string is prefixed to the message text.
                        eventLog.Source = strLogName;
                        eventLog.WriteEntry(strSource + " " + strErrDetail, eventType);

                    }catch(Exception){
                    }finally{
                        // Runs even when SourceExists or WriteEntry throws; the empty catch lets
                        // the diagnostic file write still happen.
                        eventLog.Dispose();
                        eventLog = null;
                    }
                }

                //Write entry to diag file
                try{
                    // Only the size of the current .0 file decides whether to rotate.
                    FileInfo fi = new FileInfo(diagFileName + ".0." + diagFileExt );

                    //if current file size is bigger than 1MB, then rename to .1 
                    if (fi.Exists && fi.Length > diagFileMaxSize){
                        
                        //if old file exists then, delete it
                        if ( File.Exists(diagFileName + "." + diagFileMaxCount.ToString() + "." + diagFileExt) ){
                            // Frees the highest slot because File.Move throws when the destination
                            // already exists, which would stop .9 from moving to .10.
                            File.Delete(diagFileName + "." + diagFileMaxCount.ToString() + "." + diagFileExt);
                        }
                        // Descending order vacates each destination before it is used; with .0, .1
                        // and .2 present, .2 moves to .3, then .1 to .2, then .0 to .1 below.
                        for (int i = diagFileMaxCount - 1; i > 0; i--){
                            if (File.Exists(diagFileName + "." + i.ToString() + "." + diagFileExt)){
                                File.Move(diagFileName + "." + i.ToString() + "." + diagFileExt, diagFileName + "." + (i + 1).ToString() + "." + diagFileExt);
                            }
                        }
                        // After this no .0 file exists; File.AppendText below creates it fresh.
                        File.Move(diagFileName + ".0." + diagFileExt, diagFileName + ".1." + diagFileExt);

                    }else{

                        //if current file does not exist, then create it
                        if (!fi.Exists) {
                            // Recreates the current file if it was removed after construction;
                            // when rotation has just run, this branch is skipped.
                            File.Create(diagFileName + ".0." + diagFileExt).Dispose();
                        }
                    }
                    // save entry to diag file
                    using (StreamWriter sw = File.AppendText(diagFileName + ".0." + diagFileExt)){
                        // Each line holds a millisecond timestamp, the upper-cased type name such
                        // as WARNING, the source and the detail, separated by single spaces.
                        sw.WriteLine(string.Format("{0} {1} {2} {3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.CurrentUICulture),
                                                                      type.ToString().ToUpper(),
                                                                      strSource,
                                                                      strErrDetail));
                    }
                }catch(Exception){
                }
            }//end WriteToEventLog


        #endregion

    }//end AdapterLogger
}
