// Stand-in for Windows Script Host (IWshRuntimeLibrary.WshShell), which Mono does not have.
// Only the members the setup calls are here; a shortcut is saved as a plain text file at its
// FullName that holds its TargetPath.
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    public class WshShortcut : IWshShortcut
    {
        public WshShortcut(string _FullName)
        {
            FullName = _FullName;
        }

        public string FullName { get; }

        public string TargetPath { get; set; }

        public void Save()
        {
            // Windows always has the Desktop and Start-menu folders; here they may be missing.
            string folder = Path.GetDirectoryName(FullName);
            if (folder != "")
            {
                Directory.CreateDirectory(folder);
            }

            File.WriteAllText(FullName, TargetPath);
        }
    }
}
