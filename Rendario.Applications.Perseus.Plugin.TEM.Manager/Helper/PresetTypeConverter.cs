using System;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.Helper
{
    /// <summary>
    /// Converts the preset type names the tomography application stores its presets under.
    /// </summary>
    public static class PresetTypeConverter
    {
        /// <summary>
        /// The preset type of that name (case is ignored), or Unknown.
        /// </summary>
        public static PresetType ConvertFromString(string presetTypeName)
        {
            PresetType presetType;
            return Enum.TryParse(presetTypeName, true, out presetType) && Enum.IsDefined(typeof(PresetType), presetType)
                ? presetType
                : PresetType.Unknown;
        }
    }
}
