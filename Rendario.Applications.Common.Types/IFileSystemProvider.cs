namespace Rendario.Applications.Common.Types
{
    /// <summary>The file system as the instrument code sees it, so that it can be replaced in tests.</summary>
    public interface IFileSystemProvider
    {
        bool FileExists(string path);

        /// <summary>Deletes a file if it exists; a missing file is no error.</summary>
        void DeleteFileSafe(string path);
    }
}
