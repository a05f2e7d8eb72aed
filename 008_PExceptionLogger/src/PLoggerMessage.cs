/*
 * Defines the level and period enums the loggers key on and the message record they pass around. A
 * message can be filled field by field or built from an exception. In the second case the file
 * name and line number are parsed from the exception's stack trace text by locating the token that
 * precedes the line number, such as :line. Only the first frame that carries that token is used.
 */
using System;
using System.Globalization;

namespace PExceptionLogger
{
    /// <summary>
    /// 日志问题级别定义
    ///Critical>Error>Warning>Info>Debug>All
    /// </summary>
    public enum eLogLevel
    { 
        /// <summary>
        /// 紧急
        /// </summary>
        Critical = 0,
        /// <summary>
        /// 错误
        /// </summary>
        Error, 
        /// <summary>
        /// 警告
        /// </summary>
        Warning, 
        /// <summary>
        /// 提示
        /// </summary>
        Info,
        /// <summary>
        /// 调试
        /// </summary>
        Debug,
        /// <summary>
        /// 所有
        /// </summary>
        All,
    };

    /// <summary>
    /// None leaves the period part of a log file name empty; the others pick a day, week or month
    /// stamp.
    /// </summary>
    public enum eLogPeriod
    {
        None = 0,
        Day,
        Week,
        Month,
    }
    /// <summary>
    /// 定义日志器类型
    /// </summary>
    public enum eLoggerType
    {
        File = 0,
        Event,//事件日志器
    };

    public enum eQuotaFormat
    {
        NoRestriction = 0,
        KBytes, 	// Used for log files, mail and upload messages
        Lines, 		// Used for lines in text files and sending by N-lines
    }

    public class PLoggerMessage
    {
        #region 数据成员
        private string m_UserId = string.Empty;
        private string m_Source = string.Empty;
        private string m_FileName = string.Empty;
        private string m_MethodName = string.Empty;
        private string m_LineNo = string.Empty;
        private string m_Message = string.Empty;
        private string m_Description = string.Empty;
        /// <summary>
        /// Defaults to Critical, value 0, when a message is built without a level.
        /// </summary>
        private eLogLevel m_Level;
        #endregion

        #region 构造函数
        public PLoggerMessage()
        { }

        public PLoggerMessage(Exception ex, eLogLevel level)
        {
            // A null Source or Message is stored as an empty string.
            this.m_Source = ex.Source != null ? ex.Source : string.Empty; ;
            this.m_FileName = GetFileName(ex);
            this.m_LineNo = GetLineNumber(ex);
            this.m_Message = ex.Message != null ? ex.Message : string.Empty; ;
            this.m_Level = level;
            // TargetSite is null when the throwing method can't be determined, e.g. for an
            // exception that was never thrown.
            this.m_MethodName = ex.TargetSite != null ? ex.TargetSite.Name : "Unavailable";
        }
        #endregion
        #region 公共属性

        public string UserId
        {
            set { m_UserId = value; }
            get { return m_UserId; }
        }

        public string Source
        {
            set { m_Source = value; }
            get { return m_Source; }
        }

        public string FileName
        {
            set { m_FileName = value; }
            get { return m_FileName; }
        }

        public string MethodName
        {
            set { m_MethodName = value; }
            get { return m_MethodName; }
        }

        public string LineNo
        {
            set { m_LineNo = value; }
            get { return m_LineNo; }
        }

        public string Message
        {
            set { m_Message = value; }
            get { return m_Message; }
        }

        public string Description
        {
            set { m_Description = value; }
            get { return m_Description; }
        }

        public eLogLevel LogLevel
        {
            get { return m_Level; }
            set { m_Level = value; }
        }
        #endregion

        #region 私有函数
        /// <summary>
        /// Finds the token that ends the file path in a stack trace line; this depends on the
        /// installed UI language and defaults to ":line" for other languages.
        /// </summary>
        private static string GetDelimeter()
        {
            string delimeter = ":line";

            // InstalledUICulture is the operating system's installed language, not the thread's
            // current culture.
            switch (CultureInfo.InstalledUICulture.LCID)
            {
                case 1031://Deutsch(Deutschland)
                    delimeter = ":Zeile";
                    break;
                case 1033://English(United States)
                    delimeter = ":line";
                    break;
            }

            return delimeter;
        }

        private static string GetFileName(Exception error)
        {
            // Exceptions that were never thrown have no stack trace.
            if (string.IsNullOrEmpty(error.StackTrace))
            {
                return string.Empty;
            }

            string delimeter = GetDelimeter();

            // Only the first occurrence counts, so the first frame with source info names the
            // file.
            int fileNameTokenIndex = error.StackTrace.IndexOf(delimeter);
            if (fileNameTokenIndex == -1)
            {
                return "Unavailable";
            }

            string nameInfo = error.StackTrace.Substring(0, fileNameTokenIndex);

            string[] infos = nameInfo.Split(new char[] { '\\' });

            return infos[infos.Length - 1];
        }

        private static string GetLineNumber(Exception error)
        {
            if (string.IsNullOrEmpty(error.StackTrace))
            {
                return string.Empty;
            }

            string delimeter = GetDelimeter();

            // Splitting on spaces leaves the path with the token attached, such as Foo.cs:line,
            // and puts the line number in the next piece, along with the newline that ends the
            // frame.
            string[] infos = error.StackTrace.Split(new char[] { ' ' });
            int i = 0;
            foreach (string info in infos)
            {
                if (info.EndsWith(delimeter))
                {
                    break;
                }

                i++;
            }
            // No piece ends in the token, so no line number is reported.
            if (i == infos.Length) return "";
            {
                string lineInfo = infos[i + 1];

                // Line 尾部是否拥有换行符 \r \n
                if (lineInfo.EndsWith("/r/n") || lineInfo.EndsWith("\r\n"))
                {
                    // E.g. 42 followed by CR LF becomes 42; the last frame has no newline and is
                    // returned as it is.
                    lineInfo = lineInfo.Substring(0, lineInfo.Length - 2);
                }
                else if (lineInfo.EndsWith("./r/n") || lineInfo.EndsWith(".\r\n"))
                {
                    lineInfo = lineInfo.Substring(0, lineInfo.Length - 3);
                }

                return lineInfo;
            }
        }

        #endregion
    }
}
