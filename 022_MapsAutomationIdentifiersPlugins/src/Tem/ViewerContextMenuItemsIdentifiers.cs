/*
 * Three constants prefixed "TemViewerContextMenuItemsIdentifiers". The two rotate items differ
 * only in their Fov or TileSet ending, so a lookup must use the full value.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem
{
    public static class ViewerContextMenuItemsIdentifiers
    {
        public const string TakeSnapshotMenuItem = "TemViewerContextMenuItemsIdentifiersTakeSnapshotMenuItem";

        public const string RotateViewerToFovMenuItem = "TemViewerContextMenuItemsIdentifiersRotateViewerToFovMenuItem";

        public const string RotateViewerToTileSetMenuItem = "TemViewerContextMenuItemsIdentifiersRotateViewerToTileSetMenuItem";
    }
}
