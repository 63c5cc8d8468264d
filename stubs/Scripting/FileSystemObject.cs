// Stand-in for Windows' COM scripting runtime (Scripting.FileSystemObject), which does not exist
// outside Windows. Only what the cache cleaner calls: GetFolder(path).Size, the real total size of
// the folder's files, subfolders included. The ProgId lets Interaction.CreateObject find it.
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Scripting
{
    [ProgId("Scripting.FileSystemObject")]
    public class FileSystemObject
    {
        public Folder GetFolder(string path)
        {
            return new Folder(path);
        }
    }

    public class Folder
    {
        private readonly DirectoryInfo directory;

        public Folder(string path)
        {
            directory = new DirectoryInfo(path);
            if (!directory.Exists)
                throw new DirectoryNotFoundException(path);
        }

        public long Size
        {
            get { return directory.EnumerateFiles("*", SearchOption.AllDirectories).Sum(file => file.Length); }
        }
    }
}
