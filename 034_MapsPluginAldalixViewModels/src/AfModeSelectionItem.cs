/*
 * Pairs an auto-function mode with the text shown for it, and decides whether it represents a
 * given settings object by comparing modes; subclasses override that test.
 */
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.ViewModels;

namespace Maps.Plugin.Aldalix.ViewModels
{
    public class AfModeSelectionItem : ViewModelBase
    {
        public string DisplayName { get; set; }

        public AutoFunctionMode Mode { get; set; }

        public AfModeSelectionItem(AutoFunctionMode mode)
        {
            // None, FirstTile and EveryTile get fixed labels; any other mode, such as EditTiles,
            // falls back to its enum name unless a subclass overwrites DisplayName afterwards.
            switch (mode)
            {
                case AutoFunctionMode.None:
                    DisplayName = nameof(AutoFunctionMode.None);
                    break;
                case AutoFunctionMode.FirstTile:
                    DisplayName = "First tile";
                    break;
                case AutoFunctionMode.EveryTile:
                    DisplayName = "Every tile";
                    break;
                default:
                    DisplayName = mode.ToString();
                    break;
            }
            Mode = mode;
        }

        public override string ToString()
        {
            return DisplayName;
        }

        public virtual bool CanServe(AutoFunctionSettings autoFunction)
        {
            return Mode == autoFunction.Mode;
        }
    }
}
