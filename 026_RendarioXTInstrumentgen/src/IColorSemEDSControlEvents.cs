/*
 * Declares the IDispatch callback interface for coloring-mode and resolution changes, with one
 * COM-hidden delegate per callback carrying the same parameters. The delegates are declared in the
 * opposite order to the methods. This is harmless because dispatch goes by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Delagates

    /// <summary>
    /// Event Handler for _IColorSemEDSControlEvents.ResolutionChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void IColorSemEDSControlEvents_ResolutionChangedEventHandler([In]Int32 Width, [In]Int32 Height);

    /// <summary>
    /// Event Handler for _IColorSemEDSControlEvents.ActiveColoringModeChanged
    /// </summary>
    [ComVisible(false)]
    public delegate void IColorSemEDSControlEvents_ActiveColoringModeChangedEventHandler([In]enColoringMode Mode);
    #endregion

    #region Interfaces

    /// <summary>
    /// Inteface _IColorSemEDSControlEvents
    /// UUID: {BA03454A-E48C-4F1B-9AF5-B6E627E1881D}
    /// </summary>
    [Guid("BA03454A-E48C-4F1B-9AF5-B6E627E1881D")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface IColorSemEDSControlEvents
    {
        /// <summary>
        /// The mode arrives as the same enColoringMode type that GetColorMap takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void ActiveColoringModeChanged([In]enColoringMode Mode);

        /// <summary>
        /// Width comes before Height. Swapping them here would transpose the dimensions a handler
        /// receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        void ResolutionChanged([In]Int32 Width, [In]Int32 Height);
    }

    #endregion
}
