using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace LibImagePipeline
{

    /// <summary>
    /// Declares a native COM interface, bound by its Guid, that configures a mix. It holds one
    /// Mix_Type for the whole mix. Per source, selected by nSourceIndex, it holds a state, a mode,
    /// four double values per colour component and a raw colour LUT byte buffer. An int update flag
    /// completes the set.
    /// </summary>
    [ComImport()]
    [Guid("21F724D4-83FE-448C-8EE1-88BE086A07B6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMixControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetType([In] Mix_Type enMixType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        Mix_Type GetType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumberOfInputs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetState([In] int nSourceIndex, [In] Mix_State enMixState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        Mix_State GetState([In] int nSourceIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMode([In] int nSourceIndex, [In] Mix_Mode enMixMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        Mix_Mode GetMode([In] int nSourceIndex);

        /// <summary>
        /// Sets four doubles for one colour component of one source. GetLutValues returns the same
        /// four through out parameters in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLutValues([In] int nSourceIndex,
                        [In] ColorComponent_Type enColorComponent,
                        [In] double dRatio,
                        [In] double dSlope,
                        [In] double dShift,
                        [In] double dGamma);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLutValues([In] int nSourceIndex,
                        [In] ColorComponent_Type enColorComponent,
                        out double dRatio,
                        out double dSlope,
                        out double dShift,
                        out double dGamma);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetColorLutDataLength([In] int nSourceIndex);

        /// <summary>
        /// pbColorLutData is passed by reference, so the caller passes the first element of a byte
        /// array and the native side receives its address. The array must hold at least nLength
        /// bytes. GetColorLutDataLength reports a length for the given source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetColorLutData([In] int nSourceIndex,
                       [In] ColorComponent_Type enColorComponent,
                       [In] int nLength,
                       [In] ref byte pbColorLutData);

        /// <summary>
        /// Uses the same buffer convention as SetColorLutData: pass the first element of an array
        /// of at least nLength bytes as the out argument, and the native side writes through that
        /// address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetColorLutData([In] int nSourceIndex,
                               [In] ColorComponent_Type enColorComponent,
                               [In] int nLength,
                               out byte pbColorLutData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUpdateData([In] int bUpdateMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetUpdateData();
    }
}
