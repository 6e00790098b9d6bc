/*
 * Appends timestamped lines to a log file and drops any line whose level is above a threshold.
 * Once the file grows past a size limit, it is renamed with a day-stamp prefix. The path comes
 * from the constructor or LogFile and must be set before Writeln is called.
 */
using System;
using System.IO;

namespace RoboReaderLF2
{
    /// <summary>
    /// Eine KL-Logfile Schreibklasse.
    /// </summary>
    class KLLogFileWriter
    {
        string _Logfile;
        private int _LogLevel = 10; // Beispiel: alle LogLevel von 0 bis 10 gehen ins Logfile
        
        public KLLogFileWriter(string LogFileName)
        {
            // An empty name leaves the path null, so nothing is written until LogFile is set.
            if (LogFileName != "")
            {
                this._Logfile = LogFileName;
            }
        }

        public KLLogFileWriter()
        {
           
        }

        public string LogFile
        {
            get { return _Logfile; }
            set { _Logfile = value; }
        }

        public int setLogLevel
        {
            get { return _LogLevel; }
            set { _LogLevel = value; }
        }


        /// <summary>
        /// in  Logdatei schreiben
        /// </summary>
        public void Writeln(string Zeile, int LogLevel)
        {
            // Lower levels pass: with the default threshold of 10, level 3 is written and level 11
            // is dropped.
            if (LogLevel > this._LogLevel)//erst ab einemm bestimmten level soll ins Logfile geschrieben werden 
            {
                return;
            }

            // Every exception from the directory, rollover or write steps is caught and discarded,
            // so a failed write loses the line silently.
            try
            {
                string LogDir = Path.GetDirectoryName(_Logfile);
                if (!string.IsNullOrEmpty(LogDir) && !Directory.Exists(LogDir))
                    Directory.CreateDirectory(LogDir);

                if (File.Exists(_Logfile))
                {
                    FileInfo LogFileInfo = new FileInfo(this._Logfile);

                    // 10485760 bytes is 10 MiB.
                    if (LogFileInfo.Length > 10485760)
                    {
                        string CurrentTime = DateTime.Now.ToString("dd_MM_yy");
                        // For example, app.log is renamed to a dd_MM_yy_app.log-style name in the
                        // same folder.
                        File.Move(_Logfile, Path.Combine(LogDir ?? "", CurrentTime + "_" + Path.GetFileName(_Logfile)));
                    }
                }

                // Append mode creates a fresh file after a rollover or on the first write.
                using (StreamWriter sw = new StreamWriter(this._Logfile, true))
                {
                    // Write the string to a file.
                    sw.WriteLine(String.Format("{0:G}", DateTime.Now) + " ---- " + Zeile);
                }
            }
            catch
            {
            }
            
        }







    }
}
