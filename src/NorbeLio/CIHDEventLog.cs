/*
 * Writes messages to a Windows event log under a per-application source and log, and moves the
 * archive files Windows produces for that log into a backup directory. The constructor resolves
 * the backup directory first, falling back to a folder under the startup path, then registers the
 * source and log if needed, turns on automatic backup with no overwriting, and reads the log
 * file's folder from the registry. WriteLog writes one entry and then sweeps that folder's Archive
 * files for this log into the backup directory on every call. Failures in any of these steps go to
 * WriteErrorLog, which appends to a local text file in the backup directory, renames it once it
 * passes 1 MB, and swallows its own errors.
 */
using System;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Windows.Forms;

namespace NorbeLio
{
    /// <summary>
    /// 系统日志
    /// </summary>
    internal class CIHDEventLog
    {
        /// <summary>
        /// IHD应用程序
        /// </summary>
        public enum APPLICATIONNAME
        {
            /// <summary>
            /// IHD事件处理程序
            /// </summary>
            LANNEVELEvtProcess,

            /// <summary>
            /// IHDHL7发送器
            /// </summary>
            IHDHL7Sender,

            /// <summary>
            /// IHDHL7侦听器
            /// </summary>
            IHDHL7Listener,

            /// <summary>
            /// IHDDICOMService
            /// </summary>
            IHDDICOMService,

            /// <summary>
            /// LANNEVELServiceMonitor
            /// </summary>
            LANNEVELServiceMonitor,

            /// <summary>
            /// LANNEVELManager
            /// </summary>
            LANNEVELManager,

            /// <summary>
            /// 数据处理程序
            /// </summary>
            DataDeal,

            /// <summary>
            /// 服务程序
            /// </summary>
            Service,

            /// <summary>
            /// 配置工具
            /// </summary>
            NorbeLio
        };

        /// <summary>
        /// 日志存档目录
        /// </summary>
        private string m_strLogFilePath;

        /// <summary>
        /// 日志备份目录
        /// </summary>
        private string m_strLogBackupPath;

        /// <summary>
        /// Eventlog对象
        /// </summary>
        private EventLog m_oEventLog = new EventLog();

        /// <summary>
        /// 应用程序名称
        /// </summary>
        private string m_strLogName = "LANNEVEL";

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="eApplicationName">应用程序名称</param>
        /// <param name="strLogBackupPath">备份目录</param>
        public CIHDEventLog(APPLICATIONNAME eApplicationName, string strLogBackupPath)
        {
            // The enum member's name becomes both the event source and the log name and replaces
            // the "LANNEVEL" default, e.g. APPLICATIONNAME.DataDeal gives "DataDeal".
            m_strLogName = eApplicationName.ToString();

            //创建存档程序
            try
            {
                // CreateDirectory does nothing if the folder already exists; a null or invalid
                // path throws and sends control to the fallback below.
                Directory.CreateDirectory(strLogBackupPath);
                // Normalizes the path to end in exactly one backslash, e.g. "D:\Logs\" becomes
                // "D:\Logs" and then "D:\Logs\", so file names can be appended directly.
                m_strLogBackupPath = strLogBackupPath.TrimEnd('\\');
                m_strLogBackupPath += "\\";
            }
            catch
            {
                // This runs before any registry work, so WriteErrorLog always has a directory to
                // write to, even when source creation fails later in this constructor.
                m_strLogBackupPath = Application.StartupPath + "\\日志\\";
            }

            // Starting from HKLM keeps reg non-null if an exception hits before it is reassigned,
            // so the Close at the end still has a key.
            RegistryKey reg = Registry.LocalMachine;

            //创建
            try
            {
                //设置应用程序名
                m_oEventLog.Source = m_strLogName;

                //创建应用程序源
                if (!EventLog.SourceExists(m_strLogName))
                {
                    // Passing the same name as source and log gives each application its own
                    // custom event log rather than an entry in the Application log.
                    EventLog.CreateEventSource(m_strLogName, m_strLogName);                  

                    reg = Registry.LocalMachine.CreateSubKey("System\\CurrentControlSet\\Services\\EventLog\\" + m_strLogName);
                    // With AutoBackupLogFiles set to 1, Windows archives a full log to
                    // Archive-<log>-*.evt files in the log's folder, which WriteLog then moves.
                    reg.SetValue("AutoBackupLogFiles", 1);

                    // DoNotOverwrite keeps old entries when the log is full; the retention-days
                    // argument is only used by OverwriteOlder.
                    m_oEventLog.ModifyOverflowPolicy(OverflowAction.DoNotOverwrite, -1);
                }

                // This runs whether or not the source was just created, so the archive folder is
                // known for logs registered earlier.
                reg = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Services\\EventLog\\" + m_strLogName);
                m_strLogFilePath = reg.GetValue("File").ToString();
                // Keeps the folder part including the trailing backslash, e.g.
                // "X:\logs\DataDeal.evt" becomes "X:\logs\".
                m_strLogFilePath = m_strLogFilePath.Substring(0, m_strLogFilePath.LastIndexOf("\\") + 1);
            }
            catch (Exception eErr)
            {
                string strMessage;
                strMessage = "初始化日志对象时，创建系统程序日志源出错，原因：" + eErr.Message;

                WriteErrorLog(strMessage);
            }

            // If OpenSubKey returned null, reg is null here and there is nothing to close.
            if (reg != null) reg.Close();
        }

        /// <summary>
        /// 写系统日志
        /// </summary>
        /// <param name="strLogMessage">日志信息</param>
        /// <param name="eType">信息类型</param>
        /// <param name="nEventID">事件ID</param>
        /// <returns>执行结果</returns>
        public bool WriteLog(string strLogMessage, EventLogEntryType eType, int nEventID)
        {
            // Only the WriteEntry step decides the result; a failed archive move is logged but
            // still returns true.
            bool bResult = true;

            try
            {
                m_oEventLog.WriteEntry(strLogMessage, eType, nEventID);
            }
            catch (Exception eErr)
            {
                bResult = false;

                string strMessage;
                strMessage = "写系统日志出错，" + eErr.Message;
                strMessage += Environment.NewLine + "原日志信息：";
                strMessage += strLogMessage;
                strMessage += Environment.NewLine;

                WriteErrorLog(strMessage);
            }
            //备份
            try
            {
                // If the constructor could not read the log folder, m_strLogFilePath is null,
                // GetFiles throws and the catch below logs it.
                string[] strFiles = Directory.GetFiles(m_strLogFilePath, "Archive-" + m_strLogName + "-*.evt");

                foreach (string strFile in strFiles)
                {
                    // Takes the file name after the last backslash, e.g.
                    // "X:\logs\Archive-DataDeal-1.evt" gives "Archive-DataDeal-1.evt".
                    string strFileSimple = strFile.Substring(strFile.LastIndexOf("\\") + 1, strFile.Length - strFile.LastIndexOf("\\") - 1);
                    // File.Move throws if a file with that name is already in the backup
                    // directory, which stops the remaining moves for this call.
                    File.Move(strFile, m_strLogBackupPath + strFileSimple);
                }
            }
            catch (Exception eErr)
            {
                string strMessage;
                strMessage = "移动备份日志到相应目录出现错误，原因：" + eErr.Message;
                strMessage += Environment.NewLine;

                WriteErrorLog(strMessage);
            }

            return bResult;
        }


        /// <summary>
        /// 写错误日志(本地)
        /// </summary>
        /// <param name="strErrorInfo">日志内容</param>
        private void WriteErrorLog(string strErrorInfo)
        {
            // One error file per application, named <log name>LogError.log, in the backup
            // directory.
            string strErrorLogFile = m_strLogBackupPath + m_strLogName + "LogError.log";

            try
            {
                // The true argument opens in append mode, creating the file if it does not exist.
                StreamWriter sw = new StreamWriter(strErrorLogFile, true);
                string strLog = "日期：";
                strLog += Environment.NewLine;
                strLog += System.DateTime.Now.ToString("yyyyMMddHHmmss");
                strLog += Environment.NewLine;

                strLog += "错误信息：";
                strLog += Environment.NewLine;
                strLog += strErrorInfo;

                sw.WriteLine(strLog);
                sw.Close();

                if (File.Exists(strErrorLogFile))
                {
                    FileInfo fileInfo = new FileInfo(strErrorLogFile);

                    // The size is checked after writing, so the entry that pushes the file past
                    // 1048576 bytes stays in the renamed file and the next call starts a new one.
                    if (fileInfo.Length > 1024 * 1024)
                    {
                        // The 14-digit timestamp suffix makes each rolled file name unique unless
                        // two roll-overs happen within the same second.
                        string strBackLogFile = m_strLogBackupPath + m_strLogName + "LogError_"
                                            + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".log";

                        fileInfo.MoveTo(strBackLogFile);
                    }
                }
            }
            catch (Exception)
            {
                //不做任何操作
            }
        }
    }
}
