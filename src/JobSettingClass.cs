/*
 * Holds the settings and progress counters for one copy job: two drive IDs with use flags, a robot
 * ID, a target folder, copy counts and option flags.
 */
namespace RoboReaderLF2
{
    public class JobSettingClass
    {
        /// <summary>
        /// Setting a drive ID to 0 also clears its use flag. A nonzero ID leaves the flag as it
        /// was, so a drive turned off this way stays off until its flag is set again.
        /// </summary>
        public uint Drive0ID { get { return _Drive0ID; } set { _Drive0ID = value; if (value == 0) UseDrive0 = false; } }
        public uint Drive1ID { get { return _Drive1ID; } set { _Drive1ID = value; if (value == 0) UseDrive1 = false; } }
        public uint RobotID = 0;
        public string Zielordner;
        private uint _Drive0ID = 0;
        private uint _Drive1ID = 0;
        
        public int Copies = 1;
        public int CopiesDone = 0;
        public int CopiesInProgress = 0;

        public bool UseDrive0 = true;
        public bool UseDrive1 = true;
        public bool UseKioskMode = false;
        public bool DoSubFolders = true;
        public int WorkProzessor = 0;
        
    }
}
