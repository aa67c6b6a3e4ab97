/*
 * PLA attach states, numbered implicitly, with Error at 0 as the default value.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enPLAState   
    {
        Error,
        Detaching,
        Detached,
        Attaching,
        Attached,
        AttachedManually  
    }
}
