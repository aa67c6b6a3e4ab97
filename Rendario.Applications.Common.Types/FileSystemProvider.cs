using System.IO;

namespace Rendario.Applications.Common.Types
{
    /// <summary><inheritdoc cref="IFileSystemProvider"/> This one is the machine's own file system.</summary>
    public class FileSystemProvider : IFileSystemProvider
    {
        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public void DeleteFileSafe(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
