// Stand-in for IWshRuntimeLibrary (the Windows Script Host's COM library), which exists only on Windows.
// Only the members that WindowsSystemOperation calls; Save writes a small text file at the shortcut's path.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Arguments { get; set; }
        int WindowStyle { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        readonly string pathLink;
        public WshShortcut(string pathLink) { this.pathLink = pathLink; }
        public string TargetPath { get; set; }
        public string Arguments { get; set; }
        public int WindowStyle { get; set; }
        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(pathLink));
            File.WriteAllText(pathLink, "TargetPath=" + TargetPath + "\nArguments=" + Arguments + "\nWindowStyle=" + WindowStyle + "\n");
        }
    }
}
