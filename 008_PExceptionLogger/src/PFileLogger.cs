/*
 * Routes messages by level to one file handler each, for Critical, Error, Warning and Info, all
 * under a "Log Files" subfolder. The constructor sets defaults, then builds the handlers. Each
 * handler's file path is computed once, at that point, from the current period, so later changes
 * to the path properties or the period affect no existing handler. A message whose level has no
 * handler, such as Debug or All, is dropped. Shutdown asks every handler to finish its queue and
 * then empties the table, after which log finds no handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

namespace PExceptionLogger
{
    public class PFileLogger : PBaseLogger
    {
        private SortedDictionary<eLogLevel, PBaseEventHandler> m_LoggerDict = null;
        /// <summary>
        /// Size limit in kilobytes passed to each file handler.
        /// </summary>
        private int m_LogMaxSize = 4096; //4M

        private eLogPeriod m_LogPeriod = eLogPeriod.Day;
        private string m_LogBasePath = null;
        private string m_LogFileName = null;
        private string m_LogFileType = null;

        public PFileLogger(string logFolder)
        {
            m_LoggerDict = new SortedDictionary<eLogLevel, PBaseEventHandler>();

            DirectoryInfo dirInfo = null;
            if (String.IsNullOrEmpty(logFolder)) //Default folder is current folder
            {
                dirInfo = new DirectoryInfo(Environment.CurrentDirectory.TrimEnd('\\'));
            }
            else
            {
                dirInfo = new DirectoryInfo(logFolder);
            }
            // CreateSubdirectory creates the folder if it is missing and does nothing if it
            // already exists.
            SetDefaultValue(dirInfo.CreateSubdirectory("Log Files").FullName);
            InitFileLogger();
        }

        private void SetDefaultValue(string logFolder)
        {
            this.m_LogBasePath = logFolder;
            // The stem of every log file name is the app domain's friendly name.
            this.m_LogFileName = AppDomain.CurrentDomain.FriendlyName;
            this.m_LogFileType = ".psltmlog";
            this.m_LogPeriod = eLogPeriod.Day;
        }

        private void InitFileLogger()
        {
            AddSpecialLogger(eLogLevel.Critical, GetLogPath(eLogLevel.Critical));
            AddSpecialLogger(eLogLevel.Error, GetLogPath(eLogLevel.Error));
            AddSpecialLogger(eLogLevel.Warning, GetLogPath(eLogLevel.Warning));
            AddSpecialLogger(eLogLevel.Info, GetLogPath(eLogLevel.Info));
        }

        #region 添加日志处理对象
        private void AddSpecialLogger(eLogLevel level, string filename)
        {            
            AddSpecialLogger(level, new PFileEventHandler(filename, m_LogMaxSize));
        }

        /// <summary>
        /// 添加事件处理函数
        /// </summary>
        /// <param name="level"></param>
        /// <param name="handler"></param>
        private void AddSpecialLogger(eLogLevel level, PBaseEventHandler handler)
        {
            // A second handler for a level already present is ignored; the first one stays.
            if( !m_LoggerDict.ContainsKey(level) )
            {
                m_LoggerDict.Add(level, handler);
            }
        }
        #endregion

        public override void log(string userId, PLoggerMessage message)
        {
            PBaseEventHandler handler = null;
            if( m_LoggerDict.TryGetValue(message.LogLevel, out handler) )
            {
                handler.log(userId, message);
            }
        }

        public override void Shutdown()
        {
            foreach(KeyValuePair<eLogLevel, PBaseEventHandler> obj in m_LoggerDict)
            {
                if(obj.Value != null)
                {
                    obj.Value.shutdown();
                }
            }
            // Clearing after the loop means later log calls find no handler, while the handlers'
            // threads still finish their own queues.
            m_LoggerDict.Clear();
        }

        #region 获取文件-系统路径
        private string GetWeek()
        {
            CultureInfo currCulture = new CultureInfo("en-US");
            Calendar calendar = currCulture.Calendar;
            CalendarWeekRule calenderWeekRule = currCulture.DateTimeFormat.CalendarWeekRule;
            DayOfWeek firstDayOfWeek = DayOfWeek.Monday;
            // Week number of today under the en-US week rule, but with Monday as the first day of
            // the week.
            return (calendar.GetWeekOfYear(DateTime.Now, calenderWeekRule, firstDayOfWeek)).ToString();
        }

        public string GetLogPath(eLogLevel loglevel)
        {
            string name = this.m_LogFileName;
            switch (loglevel)
            {
                case eLogLevel.Critical:
                    name = name + "_Cri"; //紧急
                    break;
                case eLogLevel.Error:
                    name = name + "_Err"; //错误
                    break;
                case eLogLevel.Warning:
                    name = name + "_Warn"; //警告
                    break;
                case eLogLevel.Info:
                    name = name + "_Info"; //提示
                    break;
                case eLogLevel.Debug:
                    name = name + "_Debug"; //调试
                    break;
                case eLogLevel.All:
                    name = name + "_All"; //所有
                    break;
                default:
                    break;
            }
            
            // With period None the name ends in a bare underscore before the extension, e.g.
            // App_Info_.psltmlog.
            string period = "";
            if (eLogPeriod.None != LogPeriod)
            {
                DateTime now = DateTime.Now;
                switch (this.m_LogPeriod)
                {
                    case eLogPeriod.Day:
                        period = now.ToString("yyyyMMdd");
                        break;
                    case eLogPeriod.Week:
                        {
                            String week = GetWeek();
                            // In this custom format only yyyy is a date pattern. The letters w, e,
                            // k and the week digits are copied literally, giving the year followed
                            // by "week" and the number, such as week12.
                            period = now.ToString("yyyyweek" + week);
                            break;
                        }
                    case eLogPeriod.Month:
                        period = now.ToString("yyyyMM");
                        break;
                }
            }
            // Example: stem App.exe, Error level and Day period give the base folder, separator,
            // App.exe_Err_, the eight-digit date, then .psltmlog.
            return (m_LogBasePath + Path.DirectorySeparatorChar + name + "_" + period + this.m_LogFileType);
        }
        #endregion
        #region 公共属性

        /// <summary>
        /// Setting this after construction changes only paths computed later by GetLogPath.
        /// </summary>
        public string LogBasePath
        {
            get { return m_LogBasePath; }
            set { m_LogBasePath = value; }
        }

        public string LogFileName
        {
            get { return m_LogFileName; }
            set { m_LogFileName = value; }
        }

        public string LogFileType
        {
            get { return m_LogFileType; }
            set { m_LogFileType = value; }
        }

        public eLogPeriod LogPeriod
        {
            get { return this.m_LogPeriod; }
            set { m_LogPeriod = value; }
        }

        #endregion
    }
}
