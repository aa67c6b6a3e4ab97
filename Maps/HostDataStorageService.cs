using System;
using System.IO;
using Maps.Plugins.Interfaces.Services;

namespace Maps
{
    /// <summary>
    /// Stores files with a layer's data in layers/&lt;layer GUID&gt;/ of the project folder (the data
    /// folder unless a command names another), copied or moved; an older file of the same name is
    /// replaced.
    /// </summary>
    internal sealed class HostDataStorageService : IDataStorageService
    {
        private sealed class Result : IDataStoreResult
        {
            public string PathInProject { get; set; }
        }

        public HostDataStorageService(string projectFolder)
        {
            ProjectFolder = projectFolder;
        }

        public string ProjectFolder { get; set; }

        public IDataStoreResult StoreFileForLayer(string sourceFilePath, Guid layerGuid, string targetFileName, bool copy)
        {
            string pathInProject = Path.Combine("layers", layerGuid.ToString(), targetFileName ?? Path.GetFileName(sourceFilePath));
            string target = Path.Combine(ProjectFolder, pathInProject);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            if (copy)
            {
                File.Copy(sourceFilePath, target, true);
            }
            else
            {
                if (File.Exists(target))
                {
                    File.Delete(target);
                }
                File.Move(sourceFilePath, target);
            }
            return new Result { PathInProject = pathInProject };
        }
    }
}
