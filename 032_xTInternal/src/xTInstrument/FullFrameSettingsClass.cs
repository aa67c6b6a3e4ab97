/*
 * Wraps a native COM object, created from the class GUID, that holds a width, height and depth
 * triple. Both methods are extern stubs forwarded by COM interop: one reads the three values and
 * one writes them.
 */
namespace xTInstrument {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5018E224-9CEB-474E-803A-F25AF04F9AE2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IFullFrameSettingsEvents\0")]
    public partial class FullFrameSettingsClass : IFullFrameSettings, FullFrameSettings, IFullFrameSettingsEvents_Event {

        /// <summary>
        /// Fills all three out values in one call. Dispatch id 4 pairs with SetResolution at 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void GetResolution(
                        out int Width, 
                        out int Height, 
                        out int Depth);

        /// <summary>
        /// Takes the values in the same Width, Height, Depth order in which GetResolution returns
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void SetResolution(
                        [System.Runtime.InteropServices.InAttribute()] int Width, 
                        [System.Runtime.InteropServices.InAttribute()] int Height, 
                        [System.Runtime.InteropServices.InAttribute()] int Depth);
    }
}
