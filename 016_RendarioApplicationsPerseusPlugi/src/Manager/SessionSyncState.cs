/*
 * Lists how a session is synced: unknown, via file, or via gRPC while inactive or active.
 */
namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Manager
{
    public enum SessionSyncState
    {
        Unknown,
        SyncedViaFile,
        SyncedViaGrpcAndInactive,
        SyncedViaGrpcAndActive
    }
}
