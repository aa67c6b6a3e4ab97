/*
 * Enumerates three operating modes with display descriptions; Tem is fixed at 0, so it is the
 * default value.
 */
using System.ComponentModel;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    public enum OperatingMode
    {
        [Description("Tem")]
        Tem = 0,
        [Description("Eftem")]
        Eftem,
        [Description("Stem")]
        Stem
    }
}
