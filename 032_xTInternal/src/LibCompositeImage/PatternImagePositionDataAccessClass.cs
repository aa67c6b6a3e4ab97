/*
 * Binds the native COM class behind PatternImagePositionDataAccess. GetData returns an
 * unmarshalled pointer for the element at Index, and the caller must copy it into a struct
 * matching the native element layout.
 */
namespace LibCompositeImage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None), ComConversionLoss, Guid("25059FAE-4A08-4DFB-8619-40ADB10F8519")]
    public class PatternImagePositionDataAccessClass : IPatternImagePositionDataAccess, PatternImagePositionDataAccess
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IntPtr GetData([In] int Index);
    }
}
