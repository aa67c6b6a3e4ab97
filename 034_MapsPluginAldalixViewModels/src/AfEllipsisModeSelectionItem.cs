/*
 * Marks the entry that, when picked, starts a new tile list; its CanServe always returns false, so
 * it is never reported as the selection.
 */
using Maps.Plugin.Aldalix.Manager;

namespace Maps.Plugin.Aldalix.ViewModels
{
    public class AfEllipsisModeSelectionItem : AfModeSelectionItem
    {
        public AfEllipsisModeSelectionItem() : base(AutoFunctionMode.EditTiles)
        {
            DisplayName = "Custom tile list...";
        }

        public override bool CanServe(AutoFunctionSettings autoFunction)
        {
            return false;
        }
    }
}
