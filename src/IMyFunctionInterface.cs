namespace DirNamePlugin
{
    /// <summary>
    /// A folder-name plugin: erzeuge_zielpfad loads the DLL named in VolumeNamePluginPath and asks
    /// each class that implements this for the name of the disc's folder.
    /// </summary>
    public interface IMyFunctionInterface
    {
        /// <summary>
        /// The folder name for the disc in the given drive, e.g. "E:".
        /// </summary>
        string GetDirectoryName(string drive);
    }
}
