namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Colour
{
    /// <summary>
    /// The colour an element is shown in.
    /// </summary>
    public class ElementColour
    {
    }
}
