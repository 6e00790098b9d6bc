/*
 * Holds a drive number and a log file path, zero and empty by default.
 */
namespace RoboReaderLF2
{
    public class SingleJobSettingsClass
    {
        public uint Drive = 0;
        public string LogFile = "";
        
        
    }
}
