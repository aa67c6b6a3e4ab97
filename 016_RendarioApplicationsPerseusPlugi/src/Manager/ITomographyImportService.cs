/*
 * Declares importing presets and batch positions, updating an existing batch-position root group
 * from a file or via a gRPC server, and an event for failed imports.
 */
using Maps.Plugins.Interfaces;
using System;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Manager
{
    public interface ITomographyImportService
    {
        event EventHandler ImportFailed;

        void ImportPresets();
        void ImportBatchPositions(string fileName);
        void UpdateBatchPositions(ILayerGroup batchPositionsRootLayer, string fileName);
        void UpdateBatchPositionsViaGrpcServer();
    }
}
