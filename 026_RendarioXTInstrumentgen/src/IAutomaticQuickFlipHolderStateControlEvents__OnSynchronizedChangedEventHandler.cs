/*
 * Handler signature for a COM synchronized-changed notification carrying one integer.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IAutomaticQuickFlipHolderStateControlEvents__OnSynchronizedChangedEventHandler([In()] int Value);
}
