/*
 * Defines the two job processor values, RoboReaderStandard and RoboCopy, as an enum.
 */
namespace RoboReaderLF2
{
    public enum JobProzessoren
    {
        RoboReaderStandard,
        RoboCopy
    }
}
