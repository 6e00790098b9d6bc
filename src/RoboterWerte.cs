using System.Drawing;
using PrimeraTechnology;

namespace RoboReaderLF2
{
    /// <summary>
    /// The values of the robot the main window works with; ShowRobotInfo and Form1_Load fill them.
    /// </summary>
    public class RoboterWerte
    {
        public uint[] Drive = new uint[2];
        public RobotType RobotsType;
        public uint RobotsID = 0;
        public uint NumDrives = 0;
        public int CDsPerBin = 0;

        public Image GetBild(RobotType Typ)
        {
            return Bilder.Roboter;
        }

        /// <summary>
        /// How many discs one bin of that robot type holds.
        /// </summary>
        public int getCDsPerBin(RobotType Typ)
        {
            switch (Typ)
            {
                case RobotType.TypeHercules:
                case RobotType.TypeHerculesPlus:
                    return 100;
                case RobotType.TypeCDRAutoLoader:
                case RobotType.TypeCDRCopy400AutoLoader:
                    return 25;
                default:
                    return 50;
            }
        }
    }
}
