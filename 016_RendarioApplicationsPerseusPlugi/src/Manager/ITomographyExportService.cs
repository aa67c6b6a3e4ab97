/*
 * Declares sending lamella sites, areas of interest and sites of interest to a gRPC server, either
 * for a given list of layers with an option to send only when changed, or for all layers with an
 * auto-sync flag.
 */
using Maps.Plugins.Interfaces;
using System.Collections.Generic;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Manager
{
    public interface ITomographyExportService
    {
        void ExportLamellaSitesToGrpcServer(List<ILayer> lamellaLayers, bool sendOnlyWhenChanged = false);
        void ExportAreasOfInterestToGrpcServer(List<ILayer> areaLayers, bool sendOnlyWhenChanged = false);
        void ExportSitesOfInterestToGrpcServer(List<ILayer> siteLayers, bool sendOnlyWhenChanged = false);
        void ExportAllLamellaSitesToGrpcServer(bool autoSync = false);
        void ExportAllAreasOfInterestToGrpcServer(bool autoSync = false);
        void ExportAllSitesOfInterestToGrpcServer(bool autoSync = false);
    }
}
