using System;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// Stores files in the open project.
  /// </summary>
  public interface IDataStorageService
  {
    /// <summary>
    /// Stores the file with the layer's data, under targetFileName or, when that is null, its
    /// own name; with copy the source file stays.
    /// </summary>
    IDataStoreResult StoreFileForLayer(string sourceFilePath, Guid layerGuid, string targetFileName, bool copy);
  }

  /// <summary>
  /// Where a stored file went.
  /// </summary>
  public interface IDataStoreResult
  {
    /// <summary>
    /// Path of the stored file, relative to the project folder.
    /// </summary>
    string PathInProject { get; }
  }
}
