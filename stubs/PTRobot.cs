// Stand-in for the disc robot's library (namespace PrimeraTechnology), which on a robot's PC wraps
// the maker's native driver. The robot is a device, so this simulates robots in memory: bins,
// drives and errors, with moves that end at once. Environment variables read by Initialize:
// PTROBOT_ROBOTS (robots attached, default 1), PTROBOT_TYPE (a RobotType name, default LF2),
// PTROBOT_DRIVES (default 2), PTROBOT_DISCS (discs in the input bin, default 10) and
// PTROBOT_ERROR (a SystemError name, default ERR_SYS_NO_ERROR).
using System;
using System.Collections.Generic;
using System.IO;

namespace PrimeraTechnology
{
    public enum PTRobotReturn { PTR_OK = 0, Failed = 1 }

    public enum SystemState { SYSTEM_IDLE, SYSTEM_BUSY, SYSTEM_ERROR }

    public enum SystemError { ERR_SYS_NO_ERROR, ERR_SYS_DOOR_OPEN }

    public enum DiscLocation { LOC_BIN_TOP, LOC_BIN_BOTTOM, LOC_REJECT }

    public enum ClearDrive { CLEAR_DRIVE_NORMAL }

    public enum SystemActions { ACT_SYS_RESTORE, ACT_SYS_USE_MINI_CDS, ACT_SYS_GET_PICKER_INFO_BINARY, Reset }

    public enum DriveAction { Open, Close }

    public enum RobotType
    {
        TypeHerculesPlus, TypeHercules, TypeCDRAutoLoader, TypeCDRCopy400AutoLoader, TypeCX, TypeCPLUS,
        TypeCXPLUS, TypeCX1Autoloader, TypeCXAutoLoader, TypeCXPLUSAutoLoader, TypeCLRX1, TypeXiAutoLoader,
        TypePDC, TypePDCAutoLoader, LF2, LF, PF2
    }

    public class RobotInfo
    {
        public string RobotDesc;
        public RobotType RobotType;
        public uint NumDrives;
        public uint NumBins;
    }

    public class RobotStatus
    {
        public SystemState SystemState;
        public SystemError SystemError;
    }

    public class RobotStatus2
    {
        public uint[] NumDiscsInBins = new uint[2];
    }

    public static class PTRobot
    {
        private class Robot
        {
            public uint ID;
            public RobotType Type;
            public SystemError Error;
            public uint[] Bins = new uint[2];
            public Dictionary<uint, bool> DiscInDrive = new Dictionary<uint, bool>();
            public Dictionary<uint, bool> TrayOpen = new Dictionary<uint, bool>();
        }

        private static readonly List<Robot> Robots = new List<Robot>();

        private static string Env(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        private static Robot Find(uint robotID)
        {
            lock (Robots)
                return Robots.Find(r => r.ID == robotID);
        }

        private static Robot FindByDrive(uint driveID)
        {
            lock (Robots)
                return Robots.Find(r => r.DiscInDrive.ContainsKey(driveID));
        }

        public static PTRobotReturn Initialize()
        {
            lock (Robots)
            {
                Robots.Clear();
                uint nextDrive = 'E';
                for (uint i = 1; i <= uint.Parse(Env("PTROBOT_ROBOTS", "1")); i++)
                {
                    Robot robot = new Robot { ID = i };
                    robot.Type = (RobotType)Enum.Parse(typeof(RobotType), Env("PTROBOT_TYPE", "LF2"));
                    robot.Error = (SystemError)Enum.Parse(typeof(SystemError), Env("PTROBOT_ERROR", "ERR_SYS_NO_ERROR"));
                    robot.Bins[1] = uint.Parse(Env("PTROBOT_DISCS", "10"));
                    for (uint d = 0; d < uint.Parse(Env("PTROBOT_DRIVES", "2")); d++)
                    {
                        robot.DiscInDrive[nextDrive] = false;
                        robot.TrayOpen[nextDrive++] = false;
                    }
                    Robots.Add(robot);
                }
            }
            return PTRobotReturn.PTR_OK;
        }

        public static PTRobotReturn Destroy()
        {
            lock (Robots)
                Robots.Clear();
            return PTRobotReturn.PTR_OK;
        }

        public static PTRobotReturn SetupDebugging(string debugFile, int level, string traceFile)
        {
            File.AppendAllText(debugFile, DateTime.Now + " debugging at level " + level + ", trace to " + traceFile + Environment.NewLine);
            return PTRobotReturn.PTR_OK;
        }

        /// <summary>
        /// Like the native call, robots is the first slot of the caller's array: the IDs are written
        /// into the slots that follow it.
        /// </summary>
        public static unsafe PTRobotReturn EnumRobots(ref uint robots, ref uint numRobots)
        {
            lock (Robots)
            {
                fixed (uint* slot = &robots)
                    for (int i = 0; i < Robots.Count; i++)
                        slot[i] = Robots[i].ID;
                numRobots = (uint)Robots.Count;
            }
            return PTRobotReturn.PTR_OK;
        }

        public static unsafe PTRobotReturn EnumDrives(uint robotID, ref uint drives, ref uint numDrives)
        {
            Robot robot = Find(robotID);
            if (robot == null)
                return PTRobotReturn.Failed;
            uint i = 0;
            fixed (uint* slot = &drives)
                foreach (uint driveID in robot.DiscInDrive.Keys)
                    slot[i++] = driveID;
            numDrives = i;
            return PTRobotReturn.PTR_OK;
        }

        public static PTRobotReturn GetRobotInfo(uint robotID, ref RobotInfo info)
        {
            Robot robot = Find(robotID);
            if (robot == null)
                return PTRobotReturn.Failed;
            info.RobotDesc = robot.Type + " (stand-in robot " + robot.ID + ")";
            info.RobotType = robot.Type;
            info.NumDrives = (uint)robot.DiscInDrive.Count;
            info.NumBins = (uint)robot.Bins.Length;
            return PTRobotReturn.PTR_OK;
        }

        public static PTRobotReturn GetRobotStatus(uint robotID, ref RobotStatus status)
        {
            Robot robot = Find(robotID);
            if (robot == null)
                return PTRobotReturn.Failed;
            status.SystemError = robot.Error;
            // The state follows only the error, so this stub never reports SYSTEM_BUSY and its
            // moves end at once, unlike the library's robot, which reports busy while it moves.
            status.SystemState = robot.Error == SystemError.ERR_SYS_NO_ERROR ? SystemState.SYSTEM_IDLE : SystemState.SYSTEM_ERROR;
            return PTRobotReturn.PTR_OK;
        }

        /// <summary>
        /// Bin 1 is the input bin that LoadDrive takes from; unloads to LOC_BIN_TOP fill bin 0.
        /// </summary>
        public static PTRobotReturn GetRobotStatus2(uint robotID, ref RobotStatus2 status)
        {
            Robot robot = Find(robotID);
            if (robot == null)
                return PTRobotReturn.Failed;
            robot.Bins.CopyTo(status.NumDiscsInBins, 0);
            return PTRobotReturn.PTR_OK;
        }

        public static PTRobotReturn LoadDrive(uint robotID, uint driveID, DiscLocation from, ClearDrive clear)
        {
            Robot robot = Find(robotID);
            int bin = from == DiscLocation.LOC_BIN_TOP ? 0 : 1;
            if (robot == null || !robot.DiscInDrive.ContainsKey(driveID) || robot.DiscInDrive[driveID]
                || from == DiscLocation.LOC_REJECT || robot.Bins[bin] == 0)
                return PTRobotReturn.Failed;
            robot.Bins[bin]--;
            robot.DiscInDrive[driveID] = true;
            return PTRobotReturn.PTR_OK;
        }

        public static PTRobotReturn UnLoadDrive(uint robotID, uint driveID, DiscLocation to)
        {
            Robot robot = Find(robotID);
            if (robot == null || !robot.DiscInDrive.ContainsKey(driveID) || !robot.DiscInDrive[driveID])
                return PTRobotReturn.Failed;
            robot.DiscInDrive[driveID] = false;
            if (to != DiscLocation.LOC_REJECT)
                robot.Bins[to == DiscLocation.LOC_BIN_TOP ? 0 : 1]++;
            return PTRobotReturn.PTR_OK;
        }

        public static PTRobotReturn SystemAction(uint robotID, SystemActions action)
        {
            Robot robot = Find(robotID);
            if (robot == null)
                return PTRobotReturn.Failed;
            if (action == SystemActions.ACT_SYS_RESTORE || action == SystemActions.Reset)
                robot.Error = SystemError.ERR_SYS_NO_ERROR;
            return PTRobotReturn.PTR_OK;
        }

        public static PTRobotReturn OpenCloseDrive(uint driveID, DriveAction action)
        {
            Robot robot = FindByDrive(driveID);
            if (robot == null)
                return PTRobotReturn.Failed;
            robot.TrayOpen[driveID] = action == DriveAction.Open;
            return PTRobotReturn.PTR_OK;
        }
    }
}
