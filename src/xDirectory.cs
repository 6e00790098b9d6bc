/*
 * Copies a source folder tree into a target folder on a background thread, in two passes.
 * Indizieren walks the source depth-first into a flat list and counts its files. Kopieren then
 * creates each folder and copies each file in list order, mapping every entry to the target by
 * cutting off the Source prefix. Callers follow progress through the events and through Status,
 * whose setter raises CopyStatusChanged on every assignment. CancelCopy sets a volatile flag that
 * both passes check between entries, and it is honoured only for the drive id given to the latest
 * StartCopy; CopyComplete is latched, so ResetCompleteEventSent must be called before a copy for
 * that copy to raise it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace RoboReaderLF2
{
    /// <summary>
    /// A copy goes Indexing, then Copying unless it was cancelled during indexing, then Cancelling
    /// only if it was cancelled, and it always ends at Idle; a cancel during indexing goes straight
    /// from Indexing to Cancelling.
    /// </summary>
    public enum xDirectoryStatus
    {
        Idle,
        Indexing,
        Copying,
        Cancelling
    }

    public delegate void CopyErrorEventHandler(object sender, CopyErrorEventArgs e);
    public delegate void CopyCompleteEventHandler(object sender, CopyCompleteEventArgs e);
    public delegate void IndexCompleteEventHandler(object sender, IndexCompleteEventArgs e);
    public delegate void ItemCopiedEventHandler(object sender, ItemCopiedEventArgs e);
    public delegate void ItemIndexedEventHandler(object sender, ItemIndexedEventArgs e);
    public delegate void CopyStatusChangeEventHandler(object sender, CopyStatusChangeEventArgs e);

    public class CopyErrorEventArgs : EventArgs
    {
        public CopyErrorEventArgs(string Source) { this.Source = Source; }
        public string Source { get; }
    }

    public class CopyCompleteEventArgs : EventArgs
    {
        public CopyCompleteEventArgs(bool Cancelled) { this.Cancelled = Cancelled; }
        public bool Cancelled { get; }
    }

    public class IndexCompleteEventArgs : EventArgs
    {
        public IndexCompleteEventArgs(int FileCount) { this.FileCount = FileCount; }
        public int FileCount { get; }
    }

    public class ItemCopiedEventArgs : EventArgs
    {
        public ItemCopiedEventArgs(string Source, bool IsFolder, int Index) { this.Source = Source; this.IsFolder = IsFolder; this.Index = Index; }
        public string Source { get; }
        public bool IsFolder { get; }
        /// <summary>
        /// Zero-based number of the file; -1 for a folder.
        /// </summary>
        public int Index { get; }
    }

    public class ItemIndexedEventArgs : EventArgs
    {
        public ItemIndexedEventArgs(string Source) { this.Source = Source; }
        public string Source { get; }
    }

    public class CopyStatusChangeEventArgs : EventArgs
    {
        public CopyStatusChangeEventArgs(xDirectoryStatus Status) { this.Status = Status; }
        public xDirectoryStatus Status { get; }
    }

    /// <summary>
    /// The built-in copier: copies a source tree into a target folder on its own thread and reports
    /// each step through its events. The events are raised on the copy thread.
    /// </summary>
    public class xDirectory
    {
        public event CopyErrorEventHandler CopyError;
        public event CopyCompleteEventHandler CopyComplete;
        public event IndexCompleteEventHandler IndexComplete;
        public event ItemCopiedEventHandler ItemCopied;
        public event ItemIndexedEventHandler ItemIndexed;
        public event CopyStatusChangeEventHandler CopyStatusChanged;

        /// <summary>
        /// Also read by CancelCopy, which ignores requests while this is Idle.
        /// </summary>
        private xDirectoryStatus _Status = xDirectoryStatus.Idle;
        /// <summary>
        /// Drive id of the latest StartCopy; CancelCopy compares against it, so a cancel for
        /// another drive is ignored.
        /// </summary>
        private uint _DriveID;
        /// <summary>
        /// Written on the caller's thread and read on the copy thread between entries; volatile, so
        /// the copy thread sees the change without a lock.
        /// </summary>
        private volatile bool _Cancel;
        /// <summary>
        /// Set when CopyComplete is raised and cleared only by ResetCompleteEventSent, so a second
        /// copy started without a reset ends with status changes but no CopyComplete.
        /// </summary>
        private bool _CompleteEventSent;

        public string LogFile { get; set; }
        /// <summary>
        /// Prefixes for the log lines; a null prefix leaves the line starting with a space, because
        /// string concatenation treats null as empty.
        /// </summary>
        public string LangLogCopied { get; set; }
        public string LangLogError { get; set; }
        public string LangLogFolderCreated { get; set; }
        public string LangLogIndexed { get; set; }

        public xDirectoryStatus Status
        {
            get { return _Status; }
            private set
            {
                _Status = value;
                // Raised on every assignment, even of the current value, and on whichever thread
                // assigns it.
                CopyStatusChanged?.Invoke(this, new CopyStatusChangeEventArgs(value));
            }
        }

        /// <summary>
        /// Starts copying Source into Target and returns at once, with Status already off Idle.
        /// </summary>
        public void StartCopy(string Source, string Target, bool OverWrite, uint DriveID, string LogFile, int LogLevel)
        {
            this.LogFile = LogFile;
            _DriveID = DriveID;
            // Cleared here, so a cancel requested before this call does not affect the new copy.
            _Cancel = false;
            // Set before the thread starts, so a CancelCopy issued right after this call already
            // passes its Idle check; this first CopyStatusChanged is raised on the caller's
            // thread.
            Status = xDirectoryStatus.Indexing;
            // A background thread, so an unfinished copy does not keep the process alive; each
            // copy gets its own log writer for the given path and passes LogLevel to every
            // Writeln.
            new Thread(() => Kopieren(Source, Target, OverWrite, new KLLogFileWriter(LogFile), LogLevel)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Stops the running copy of that drive after the current file.
        /// </summary>
        public void CancelCopy(uint DriveID)
        {
            if (DriveID == _DriveID && _Status != xDirectoryStatus.Idle)
                _Cancel = true;
        }

        /// <summary>
        /// Arms CopyComplete for the next copy; it is raised once per copy.
        /// </summary>
        public void ResetCompleteEventSent()
        {
            _CompleteEventSent = false;
        }

        private void Kopieren(string Source, string Target, bool OverWrite, KLLogFileWriter Log, int LogLevel)
        {
            // Folders come before their content, so each folder exists before its files are copied.
            List<string> Eintraege = new List<string>();
            // Counts files only, not folders, and is passed by reference through every recursion
            // level.
            int FileCount = 0;
            Indizieren(Source, Eintraege, ref FileCount, Log, LogLevel);
            // Raised even after a cancel during indexing, with the count reached so far.
            IndexComplete?.Invoke(this, new IndexCompleteEventArgs(FileCount));

            if (!_Cancel)
                Status = xDirectoryStatus.Copying;
            try
            {
                // Created even when cancelled; a failure is only reported, and the loop still
                // tries each entry.
                Directory.CreateDirectory(Target);
            }
            catch (Exception ex)
            {
                Fehler(Target, ex, Log, LogLevel);
            }
            // Numbers files only, from zero in list order; folders get -1.
            int Index = 0;
            foreach (string Eintrag in Eintraege)
            {
                if (_Cancel)
                    break;
                // Each entry starts with Source as given, because Indizieren builds the paths from
                // it. Example: Source "C:\src", entry "C:\src\a\b.txt" and Target "D:\t" give
                // "\a\b.txt", then "a\b.txt", then "D:\t\a\b.txt". The trim matters because
                // Path.Combine returns its second argument alone when that argument is rooted.
                string Ziel = Path.Combine(Target, Eintrag.Substring(Source.Length).TrimStart('\\', '/'));
                bool IstOrdner = Directory.Exists(Eintrag);
                // The number is taken before the overwrite check, so a skipped file still uses up
                // its number. Example: folder "a", "a\x.txt" and "y.txt" get -1, 0 and 1, even
                // when "a\x.txt" is skipped.
                int Nummer = IstOrdner ? -1 : Index++;
                try
                {
                    if (IstOrdner)
                    {
                        Directory.CreateDirectory(Ziel);
                        Log.Writeln(LangLogFolderCreated + " " + Ziel, LogLevel);
                    }
                    else if (OverWrite || !File.Exists(Ziel))
                    {
                        // Overwrite is passed as true because the check above has already decided;
                        // without it, an existing target would throw when OverWrite is set.
                        File.Copy(Eintrag, Ziel, true);
                        Log.Writeln(LangLogCopied + " " + Eintrag, LogLevel);
                    }
                    else
                        continue;
                    // Reached only after a folder was created or a file was copied; a file skipped
                    // because its target exists raises no event and writes no log line.
                    ItemCopied?.Invoke(this, new ItemCopiedEventArgs(Eintrag, IstOrdner, Nummer));
                }
                catch (Exception ex)
                {
                    // A failed entry is reported and the loop goes on with the next one.
                    Fehler(Eintrag, ex, Log, LogLevel);
                }
            }

            // Cancelling is set only after the loop and is followed at once by Idle, so it lasts
            // only as long as the CopyComplete handlers run.
            if (_Cancel)
                Status = xDirectoryStatus.Cancelling;
            if (!_CompleteEventSent)
            {
                _CompleteEventSent = true;
                // Reports _Cancel as read at this point, so a cancel that arrives after the loop
                // but before this line is still reported as cancelled.
                CopyComplete?.Invoke(this, new CopyCompleteEventArgs(_Cancel));
            }
            // Set after the CopyComplete handlers have returned, so a caller that waits for Idle
            // sees their effects.
            Status = xDirectoryStatus.Idle;
        }

        /// <summary>
        /// The exception message goes only into the log; CopyError handlers get the path alone.
        /// </summary>
        private void Fehler(string Eintrag, Exception ex, KLLogFileWriter Log, int LogLevel)
        {
            Log.Writeln(LangLogError + " " + Eintrag + " " + ex.Message, LogLevel);
            CopyError?.Invoke(this, new CopyErrorEventArgs(Eintrag));
        }

        /// <summary>
        /// Adds each entry before descending into it, so a folder always comes before its contents.
        /// Example: if folder "a" holding "x" and file "y" are listed in that order, the list is
        /// "a", "a\x", "y" and FileCount rises by 2.
        /// </summary>
        private void Indizieren(string Ordner, List<string> Eintraege, ref int FileCount, KLLogFileWriter Log, int LogLevel)
        {
            string[] Inhalt;
            try
            {
                Inhalt = Directory.GetFileSystemEntries(Ordner);
            }
            catch (Exception ex)
            {
                // The unreadable folder stays in the list as its parent added it, but its contents
                // are skipped.
                Fehler(Ordner, ex, Log, LogLevel);
                return;
            }
            foreach (string Eintrag in Inhalt)
            {
                // Returns only from this level; each outer level sees the flag before its next
                // entry, so the whole walk stops.
                if (_Cancel)
                    return;
                Eintraege.Add(Eintrag);
                Log.Writeln(LangLogIndexed + " " + Eintrag, LogLevel);
                ItemIndexed?.Invoke(this, new ItemIndexedEventArgs(Eintrag));
                if (Directory.Exists(Eintrag))
                    Indizieren(Eintrag, Eintraege, ref FileCount, Log, LogLevel);
                else
                    FileCount++;
            }
        }
    }
}
