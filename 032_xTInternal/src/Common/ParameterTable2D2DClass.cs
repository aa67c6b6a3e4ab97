namespace Common
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComImport with this Guid makes new create the COM object from that class ID, and a
    /// ClassInterface value of zero generates no class interface, so callers reach members through
    /// the listed interfaces.
    /// </summary>
    [Guid("9DFB6B46-3F8F-46F6-947A-D8BD7A49CC7D"), ComImport, ClassInterface((short) 0)]
    public class ParameterTable2D2DClass : IParameterTable2D2D, ParameterTable2D2D, IParameter, IDefaultTable2D2D
    {
        /// <summary>
        /// Both dimensions come back in one call, which gives the index ranges that GetEntry and
        /// SetOutputValue work over.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void GetSize(out int SizeI, out int SizeJ);
        /// <summary>
        /// Takes axis input values rather than cell indices.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void GetOutputValue([In] double InputValueI, [In] double InputValueJ, out double OutputValueX, out double OutputValueY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void GetEntry([In] int IndexI, [In] int IndexJ, out double InputValueI, out double InputValueJ, out double OutputValueX, out double OutputValueY);
        /// <summary>
        /// InputValueJ is passed in both directions, so the value the caller sent may come back
        /// changed along with IndexJ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern void GetIndexJ([In, Out] ref double InputValueJ, out int IndexJ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void SetInputValueI([In] int IndexI, [In] double InputValueI);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetToDefault();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void SetInputValueJ([In] int IndexJ, [In] double InputValueJ);
        /// <summary>
        /// This hides Object.GetType: called through a ParameterTable2D2DClass variable it returns
        /// enParameterType, but through an object reference it returns System.Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern enParameterType GetType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern enAccessType GetAccess();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void GetLimits(out double OutputValueXMin, out double OutputValueXMax, out double OutputValueYMin, out double OutputValueYMax);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void InitializeTable([In] double OutputValueX, [In] double OutputValueY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void GetIndexI([In, Out] ref double InputValueI, out int IndexI);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void SetOutputValue([In] int IndexI, [In] int IndexJ, [In] double OutputValueX, [In] double OutputValueY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDefaultValue([In] int IndexI, [In] int IndexJ, out double defaultValueX, out double defaultValueY);
    }
}
