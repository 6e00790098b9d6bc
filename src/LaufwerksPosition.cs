/*
 * Defines three position values as an enum: top, bottom and SingleDriveRobot.
 */
namespace RoboReaderLF2
{
    public enum LaufwerksPosition
    {
        top,
        bottom,
        SingleDriveRobot
    }

}
