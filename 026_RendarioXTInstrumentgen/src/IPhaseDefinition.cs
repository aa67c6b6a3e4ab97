/*
 * Declares an IUnknown-based COM list of ElementWithPercentage values that are read and replaced
 * by index, added with Add, and removed with Remove or Clear. The methods have no DispIds, so
 * callers bind purely by vtable order, and reordering them would route calls to the wrong native
 * method.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Rendario.XT.Common.gen;

    
    [TypeLibType(((short)(256)))]
    [InterfaceType(((short)(1)))]
    [Guid("9DFC2D01-707A-44B9-82D1-BB1038D2797D")]
    [ComImport()]
    public interface IPhaseDefinition {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ElementWithPercentage Get([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set([In()] int Index, [In()] ElementWithPercentage Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In()] ElementWithPercentage Value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
    }
}
