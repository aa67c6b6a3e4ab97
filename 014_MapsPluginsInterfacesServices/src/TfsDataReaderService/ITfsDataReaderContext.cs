using System;
using System.Collections.Generic;

namespace Maps.Plugins.Interfaces.Services.TfsDataReaderService
{
  /// <summary>
  /// State of one import of a TFS data file, shared by the readers of its nodes.
  /// </summary>
  public interface ITfsDataReaderContext
  {
    /// <summary>
    /// Maps the GUIDs in the file to the GUIDs of the layers the import created.
    /// </summary>
    IDictionary<Guid, Guid> GuidTranslationTable { get; }

    /// <summary>
    /// Folder of the imported file; relative paths in the file start there.
    /// </summary>
    string CurrentDirectory { get; }
  }
}
