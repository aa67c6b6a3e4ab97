/*
 * Binds the native COM class whose single method reports GetActualMainslockAvailability through an
 * out int named Enable, rather than as a return value or bool.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F82B5540-59F6-4898-B9DA-EB010AF4933D"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None)]
    public class CoIHalScanTADClass : IHalScanTAD, CoIHalScanTAD
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetActualMainslockAvailability(out int Enable);
    }
}
