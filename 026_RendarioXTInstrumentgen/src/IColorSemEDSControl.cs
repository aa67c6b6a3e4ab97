/*
 * Declares a vtable-bound COM interface for a control that resets its data, returns a color map
 * and spectra, and reports four event-processing counters. Callers bind by slot position, so the
 * methods must stay in this order. A failing HRESULT from any of these methods is thrown as an
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Interfaces

    /// <summary>
    /// Inteface _IColorSemEDSControl
    /// UUID: {9423CE7C-0186-4912-AFB1-87755F31A77A}
    /// </summary>
    [Guid("9423CE7C-0186-4912-AFB1-87755F31A77A")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IColorSemEDSControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetData();
        
        /// <summary>
        /// The Int32 array comes back as a SAFEARRAY, the COM default for arrays without a
        /// MarshalAs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        Int32[] GetColorMap([In]enColoringMode Mode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        SpectrumData GetIntegratedSpectrum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        SpectrumData GetSpectrumPerPoint([In]Int32 x, [In]Int32 y);
        
        /// <summary>
        /// The four counters are UInt64, so casting them to int can overflow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        UInt64 GetNumQueuedEvents();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        UInt64 GetNumEventsInProcessing();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        UInt64 GetNumEventsProcessed();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        UInt64 GetNumColorMapUpdates();
    }

    #endregion
}
