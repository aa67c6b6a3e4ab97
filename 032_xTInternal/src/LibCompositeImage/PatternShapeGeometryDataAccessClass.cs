/*
 * Binds the native COM class behind PatternShapeGeometryDataAccess. GetData returns an
 * unmarshalled pointer for the element at Index, which the caller copies into a struct matching
 * the native element layout.
 */
namespace LibCompositeImage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComConversionLoss, ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), Guid("927E3B3D-84EE-4361-B7AE-EAD1B300F76D")]
    public class PatternShapeGeometryDataAccessClass : IPatternShapeGeometryDataAccess, PatternShapeGeometryDataAccess
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IntPtr GetData([In] int Index);
    }
}
