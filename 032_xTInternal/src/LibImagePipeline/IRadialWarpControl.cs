using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace LibImagePipeline
{

    /// <summary>
    /// Declares a native COM interface, bound by its Guid, for a radial warp. It has an int enable
    /// flag, a call to save user data, and four float coefficients F0 to F3. Each coefficient has
    /// the same shape: a setter, a getter and a min-max limits query.
    /// </summary>
    [ComImport()]
    [Guid("D3F0C7AA-C0B4-4879-BAC2-2C60CEC2EA19")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRadialWarpControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetState([In] int bEnable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetState();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveUserData();

        /// <summary>
        /// Nothing in the declaration clamps inF. The matching GetF0Limits reports a minimum and
        /// maximum that the caller can check against before setting; F1 to F3 follow the same
        /// pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetF0([In] float inF);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetF1([In] float inF);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetF2([In] float inF);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetF3([In] float inF);

        [MethodImpl(MethodImplOptions.InternalCall)]
        float GetF0();

        [MethodImpl(MethodImplOptions.InternalCall)]
        float GetF1();

        [MethodImpl(MethodImplOptions.InternalCall)]
        float GetF2();

        [MethodImpl(MethodImplOptions.InternalCall)]
        float GetF3();

        /// <summary>
        /// Both bounds arrive through out parameters, minimum first, in one call. GetF1Limits
        /// through GetF3Limits follow the same shape for their coefficients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetF0Limits(out float outFMin, out float outFMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetF1Limits(out float outFMin, out float outFMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetF2Limits(out float outFMin, out float outFMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetF3Limits(out float outFMin, out float outFMax);
    }
}
