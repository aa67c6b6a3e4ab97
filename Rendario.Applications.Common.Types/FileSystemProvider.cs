using System.IO;

namespace Rendario.Applications.Common.Types
{
    /// <summary>
    /// <inheritdoc cref="IFileSystemProvider"/> This one is the machine's own file system; the
    /// backslashes of the instrument's Windows paths are taken as this machine's separator.
    /// </summary>
    public class FileSystemProvider : IFileSystemProvider
    {
        public bool FileExists(string path)
        {
            return File.Exists(Local(path));
        }

        public void DeleteFileSafe(string path)
        {
            if (File.Exists(Local(path)))
            {
                File.Delete(Local(path));
            }
        }

        private static string Local(string path) => path.Replace('\\', Path.DirectorySeparatorChar);
    }
}
