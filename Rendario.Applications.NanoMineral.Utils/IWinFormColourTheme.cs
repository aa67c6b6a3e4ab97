using System.Drawing;

namespace Rendario.Applications.NanoMineral.Utils
{
    /// <summary>
    /// The colours the application's WinForms dialogs are drawn in.
    /// </summary>
    public interface IWinFormColourTheme
    {
        Color BackColour { get; }
        Color ForeColour { get; }
    }
}
