/*
 * Declares a COM-imported frame grab action; the native object behind the class GUID does the
 * work, and every member here is an extern stub marshalled to it. The action starts through Start
 * or one of three variants that take more and more settings, stops through Abort or Cancel, and
 * reports through the Common.IActionEvents source interface. The Common.IAction members are
 * implemented a second time explicitly, so calls through an IAction reference use those stubs
 * rather than the public methods.
 */
namespace xTInstrument {
    using System;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// ComSourceInterfaces names the event interface by its assembly-qualified name because that
    /// interface lives in Interop.Common. The trailing \0 ends the name list the attribute expects.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C4784E79-ACE5-48A3-B430-341610E9D881")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Common.IActionEvents, Interop.Common, Version=1.0.0.0, Culture=neutral, P" +
        "ublicKeyToken=null\0")]
    public class GrabFrameActionClass : IGrabFrameAction, GrabFrameAction, IActionEvents_Event, Common.IAction {

        /// <summary>
        /// The public Start, Abort and Cancel carry dispatch ids 1, 5 and 6 for late-bound callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Start(
                        [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Abort();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// Adds frame size, dwell time and frame count to Start. The values go to native code as
        /// given, with no checks in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern void StartEx(
                        [System.Runtime.InteropServices.InAttribute()] int Width, 
                        [System.Runtime.InteropServices.InAttribute()] int Height, 
                        [System.Runtime.InteropServices.InAttribute()] int Depth, 
                        [System.Runtime.InteropServices.InAttribute()] double DwellTime, 
                        [System.Runtime.InteropServices.InAttribute()] int FrameCount, 
                        [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType);
        
        /// <summary>
        /// Keeps StartEx's first five parameters in the same order and adds LineIntegration and
        /// ScanInterlacing before the call type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern void StartAdvanced(
                        [System.Runtime.InteropServices.InAttribute()] int Width, 
                        [System.Runtime.InteropServices.InAttribute()] int Height, 
                        [System.Runtime.InteropServices.InAttribute()] int Depth, 
                        [System.Runtime.InteropServices.InAttribute()] double DwellTime, 
                        [System.Runtime.InteropServices.InAttribute()] int FrameCount, 
                        [System.Runtime.InteropServices.InAttribute()] int LineIntegration, 
                        [System.Runtime.InteropServices.InAttribute()] int ScanInterlacing, 
                        [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType);
        
        /// <summary>
        /// Extends StartAdvanced with DriftCorrected and ContinuousScan. In all three variants the
        /// call type is the last parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern void StartAdvanced2(
                        [System.Runtime.InteropServices.InAttribute()] int Width, 
                        [System.Runtime.InteropServices.InAttribute()] int Height, 
                        [System.Runtime.InteropServices.InAttribute()] int Depth, 
                        [System.Runtime.InteropServices.InAttribute()] double DwellTime, 
                        [System.Runtime.InteropServices.InAttribute()] int FrameCount, 
                        [System.Runtime.InteropServices.InAttribute()] int LineIntegration, 
                        [System.Runtime.InteropServices.InAttribute()] int ScanInterlacing, 
                        [System.Runtime.InteropServices.InAttribute()] bool DriftCorrected, 
                        [System.Runtime.InteropServices.InAttribute()] bool ContinuousScan, 
                        [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType);

        /// <summary>
        /// Explicit implementation that is reached only through a Common.IAction reference. It is a
        /// separate extern stub from the public Start with the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Common.IAction.Start(
                        [System.Runtime.InteropServices.InAttribute()] Common.enCallType CallType);

        /// <summary>
        /// Explicit IAction form of Abort, callable only through the interface type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Common.IAction.Abort();

        /// <summary>
        /// Explicit IAction form of Cancel; a plain class reference resolves to the public Cancel
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Common.IAction.Cancel();
    }
}
