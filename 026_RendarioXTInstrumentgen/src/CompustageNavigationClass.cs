/*
 * Exposes stage navigation over COM. A caller can read and change how Z is linked to working
 * distance and run a compucentric flip. Calls forward to the COM object, and changes are reported
 * through ICompustageNavigationEvents.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1848FB62-6288-4AA2-8ABB-36B5AAB296DA")]
    [ComSourceInterfaces(typeof(ICompustageNavigationEvents))]
    [ComImport]
    public partial class CompustageNavigationClass : ICompustageNavigation, CompustageNavigation, ICompustageNavigationEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern LinkingZtoWorkingDistanceState GetLinkingState();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LinkZToWorkingDistance();

        /// <summary>
        /// The strategy is marshaled as a COM interface pointer, so a managed IMoveStrategy object
        /// passes to the COM side through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CompucentricFlip([In] [MarshalAs(UnmanagedType.Interface)] IMoveStrategy strategy);
    }
}
