/*
 * Appends timestamped text entries to UTF-8 text files in one folder, starting a new file each
 * minute, hour or day depending on the chosen granularity. A constructor fixes the folder, the
 * file-name prefix and the granularity, and creates the folder if it is missing. Each WriteLog
 * overload builds one entry, asks GetSaveFilePath for the file that matches the current time, and
 * appends to it. Failures in creating the folder or appending are caught and discarded.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MultiLangGen.Qt.Config
{
    public class TextLog
    {
        /// <summary>
        /// Public and read on every write, so reassigning it redirects later entries. Only the
        /// constructors create the folder, so a folder assigned later must already exist.
        /// </summary>
        public string VSaveLogDir;

        /// <summary>
        /// Selects the time format that GetSaveFilePath puts into the file name, and so how many
        /// entries share one file.
        /// </summary>
        private SaveTpye VLogFileSaveType;

        /// <summary>
        /// 文件前缀 前綴必須是合法的文件名 不能有特殊字符
        /// </summary>
        private string VSaveFilePrefix;
        /// <summary>
        /// Defaults: an ErrorLog folder under the application's startup folder, one file per day,
        /// and no prefix.
        /// </summary>
        public TextLog()
        {
            this.VSaveLogDir = Application.StartupPath + @"\ErrorLog";
            this.VLogFileSaveType = SaveTpye.Day;
            this.VSaveFilePrefix = "";
            // If the folder cannot be created, the exception is dropped here and every later
            // append fails inside its own catch.
            try
            {
                if (!System.IO.Directory.Exists(VSaveLogDir))
                {
                    System.IO.Directory.CreateDirectory(VSaveLogDir);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 指定保存路徑 指定前綴   保存類型
        /// </summary>
        /// <param name="LogFolder">實例化後  本文件自動創建好目錄, 個人不需要在重複創建</param>
        /// <param name="SaveIntervalType">保存類型 分鐘 小時 日 不同類型決定了不同保存文件的粒度</param>
        /// <param name="SaveFilePrefix">文件前缀 前綴必須是合法的文件名 不能有特殊字符</param>
        public TextLog(string LogFolder, string SaveFilePrefix = "", SaveTpye SaveIntervalType = SaveTpye.Day)
        {
            // These defaults are overwritten by the arguments straight away; only the folder gets
            // a second fallback below.
            this.VSaveLogDir = Application.StartupPath + @"\ErrorLog";
            this.VLogFileSaveType = SaveTpye.Day;
            this.VSaveFilePrefix = "";
            this.VSaveLogDir = LogFolder;
            this.VLogFileSaveType = SaveIntervalType;
            this.VSaveFilePrefix = SaveFilePrefix;
            try
            {
                // A null, empty or whitespace folder argument falls back to the default ErrorLog
                // folder.
                if (string.IsNullOrWhiteSpace(this.VSaveLogDir))
                {
                    this.VSaveLogDir = Application.StartupPath + @"\ErrorLog";
                }
                if (!System.IO.Directory.Exists(VSaveLogDir))
                {
                    System.IO.Directory.CreateDirectory(VSaveLogDir);
                }

            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// 獲取存入的日誌文件全路徑
        /// </summary>
        /// <returns></returns>
        private string GetSaveFilePath()
        {
            string FileName = "";

            // The prefix goes straight in front of the timestamp, so it must be valid in a file
            // name. With prefix "app" and Hour, the name is "app", then the 8-digit date, "_", the
            // 2-digit hour and ".txt". A value outside the three cases leaves FileName empty, so
            // the path is the folder itself and the append fails into the catch.
            switch (this.VLogFileSaveType)
            {
                case SaveTpye.Minute:
                    FileName = this.VSaveFilePrefix + DateAndTime.Now.ToString("yyyyMMdd_HHmm") + ".txt";
                    break;

                case SaveTpye.Hour:
                    FileName = this.VSaveFilePrefix + DateAndTime.Now.ToString("yyyyMMdd_HH") + ".txt";
                    break;

                case SaveTpye.Day:
                    FileName = this.VSaveFilePrefix + DateAndTime.Now.ToString("yyyyMMdd") + ".txt";
                    break;
            }

            // A null folder becomes "", so Combine returns the bare file name, which is resolved
            // against the current directory.
            return System.IO.Path.Combine(this.VSaveLogDir ?? "", FileName);
        }


        public void WriteLog(string Content)
        {
            // The "yyyy-MM-dd HH:mm:ss" stamp is 19 characters, and padding it to 20 leaves
            // exactly one space before the content. Each entry ends with CRLF.
            string WriteContent = DateAndTime.Now.ToString("yyyy-MM-dd HH:mm:ss").PadRight(20) + Content + "\r\n";
            try
            {

                System.IO.File.AppendAllText(GetSaveFilePath(), WriteContent, Encoding.UTF8);
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// 寫日誌
        /// </summary>
        /// <param name="PointTitle"></param>
        /// <param name="ex"></param>
        public void WriteLog(string PointTitle, ref Exception ex)
        {
            // Layout: the stamp and title with a colon, then the exception message and stack trace
            // on separate lines. ex is only read.
            string WriteContent = DateAndTime.Now.ToString("yyyy-MM-dd HH:mm:ss").PadRight(20) + PointTitle + ":" + "\r\n" + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
            try
            {

                System.IO.File.AppendAllText(GetSaveFilePath(), WriteContent, Encoding.UTF8);
            }
            catch (Exception ex2)
            {

            }
        }

        /// <summary>
        /// 寫日誌
        /// </summary>
        /// <param name="PointTitle"></param>
        /// <param name="ex"></param>
        public void WriteLog(string PointTitle, ref string ex)
        {
            // Same layout as the exception overload, but with caller-supplied text in place of
            // message and stack trace.
            string WriteContent = DateAndTime.Now.ToString("yyyy-MM-dd HH:mm:ss").PadRight(20) + PointTitle + ":" + "\r\n" + ex + "\r\n";
            try
            {

                System.IO.File.AppendAllText(GetSaveFilePath(), WriteContent, Encoding.UTF8);
            }
            catch (Exception ex2)
            {

            }
        }



        /// <summary>
        /// 寫日誌
        /// </summary>
        /// <param name="PointTitle"></param>
        /// <param name="ex"></param>
        public void WriteLog(string PointTitle, string AppText, ref Exception ex)
        {
            // Adds the AppText line between the title line and the exception message.
            string WriteContent = DateAndTime.Now.ToString("yyyy-MM-dd HH:mm:ss").PadRight(20) + PointTitle + ":" + "\r\n" + AppText + "\r\n" + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
            try
            {

                System.IO.File.AppendAllText(GetSaveFilePath(), WriteContent, Encoding.UTF8);
            }
            catch (Exception ex2)
            {

            }
        }



        /// <summary>
        /// GetSaveFilePath switches on these three values to choose minute, hour or day file names.
        /// </summary>
        public enum SaveTpye
        {
            /// <summary>
            /// 按分鐘保存 1分鐘一個日誌文件
            /// </summary>
            Minute = 0,

            /// <summary>
            /// 按小時保存 1小時一個日誌文件
            /// </summary>
            Hour = 1,

            /// <summary>
            /// 按天保存1天一個日誌文件
            /// </summary>
            Day = 2,
        }
    }
}
