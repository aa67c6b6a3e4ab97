/*
 * Declares a vtable-bound COM interface to read and request the link of Z to working distance, and
 * to perform a compucentric flip.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Interfaces

    /// <summary>
    /// Inteface _ICompustageNavigation
    /// UUID: {A401C771-0D35-4B44-9161-C42BFFCAE027}
    /// </summary>
    [Guid("A401C771-0D35-4B44-9161-C42BFFCAE027")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface ICompustageNavigation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        LinkingZtoWorkingDistanceState GetLinkingState();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LinkZToWorkingDistance();
        
        /// <summary>
        /// The strategy is passed as the IMoveStrategy interface pointer rather than as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CompucentricFlip([In][MarshalAs(UnmanagedType.Interface)]IMoveStrategy strategy);
    }

    #endregion
}
