/*
 * Writes each queued message as one bracketed text line to a file, trimming the file first when it
 * has grown past a size limit given in kilobytes. The base class's dispatch thread calls log, so
 * file access happens on that thread, one message at a time.
 */
using System;
using System.Text;
using System.IO;

namespace PExceptionLogger
{
    public class PFileEventHandler : PBaseEventHandler
    {
        private string m_FileName;
        private int m_MaxSize;
        private bool m_Append = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="size"></param>
        public PFileEventHandler(string filename, int size)
            : base()
        {
            this.m_FileName = filename;
            this.m_MaxSize = size;
        }

        protected override void log(PLoggerMessage message)
        {
            TruncateLogFile();
            // The file is reopened in append mode as UTF-8 for every message and closed right
            // after, so no handle stays open between writes.
            StreamWriter writer = new StreamWriter(m_FileName, true, Encoding.UTF8, 1024);
            writer.Write("[" + DateTime.Now.ToString()  + "] [" + message.LogLevel + "] [" + message.UserId + "] [" +
                       message.FileName + "] [" + message.Description + "] [" + message.Message + " ]\r\n");
            writer.Flush();
            writer.Close();            
        }

        protected override void onShutdown()
        {
            
        }

        /// <summary>
        /// Cuts the log file back when it has reached the maximum size
        /// </summary>
        private void TruncateLogFile( )
        {
            if (!File.Exists(m_FileName))
            {
                return;
            }

            long nSrcSize = 0;
            try
            {
                FileInfo srcInfo = new FileInfo(m_FileName);
                nSrcSize = srcInfo.Length;
            }
            catch (Exception)
            {
                // If the size can't be read, the file is treated as empty and left untouched.
                nSrcSize = 0;
            }

            // A limit of 4096 triggers trimming at 4,194,304 bytes.
            if (nSrcSize < m_MaxSize*1024)
            {
                return;
            }

            //断开专从磁盘中读取数据并写入磁盘.
            String newFileName = m_FileName + ".new";
            if (File.Exists(newFileName))
            {
                File.Delete(newFileName);
            }

            // The trimmed copy is built beside the log as a .new file, then swapped in by deleting
            // the original and renaming the copy.
            StreamWriter writer = File.AppendText(newFileName);

            using (StreamReader reader = new StreamReader(m_FileName))
            {
                char[] buffer = null;
                Int64 nStep = 1024;
                // Keeps the newest 90% of the limit, counted in bytes, from the first whole line
                // after the cut on.
                Int64 nLimitSize = (Int64)(m_MaxSize * 1024 * 0.9);
                // For a 4,200,000-byte file and a limit of 4096, the cut is 4,200,000 − 3,774,873
                // = 425,127 bytes in.
                reader.BaseStream.Seek(nSrcSize - nLimitSize, SeekOrigin.Begin);
                // Discards the rest of the line the seek landed in, which may be partial.
                reader.ReadLine();
                while (reader.Peek() >= 0)
                {
                    buffer = new char[nStep];
                    int nRead = reader.Read(buffer, 0, buffer.Length);
                    writer.Write(buffer, 0, nRead);
                }
            }
            writer.Close();

            //删除旧文件
            File.Delete(m_FileName);

            //重命名新文件
            File.Move(newFileName, m_FileName);
        }

        #region 公共属性
        public bool IsAppend
        {
            get { return this.m_Append; }
            set { m_Append = value; }
        }
        #endregion
    }
}
