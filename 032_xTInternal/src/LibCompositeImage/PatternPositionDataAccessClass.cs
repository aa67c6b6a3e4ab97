/*
 * Binds the native COM class behind PatternPositionDataAccess. GetData returns an unmarshalled
 * pointer for the element at Index, which the caller copies into a struct matching the native
 * element layout.
 */
namespace LibCompositeImage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("FD26888E-473C-40C7-8BF8-9E35A6E779AE"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None), ComConversionLoss]
    public class PatternPositionDataAccessClass : IPatternPositionDataAccess, PatternPositionDataAccess
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IntPtr GetData([In] int Index);
    }
}
