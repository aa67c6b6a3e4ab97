/*
 * Declares a COM dual interface in which Add pairs an IDispatch target with a method name and
 * arguments and returns an IProcessingStep. Invoke returns its result as a VARIANT. Subscribe
 * binds the sequence to an image with a RawImageLib EventMode, and Unsubscribe takes no arguments.
 */
namespace RIPLLib
{
    using RawImageLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("8EF0A647-5712-4938-9CA9-C3E4CB241E81"), ComImport]
    public interface IProcessingSequence
    {
        /// <summary>
        /// Each argN is marshaled as a VARIANT. Because of the Optional attribute, an omitted
        /// argument arrives as the missing-parameter VARIANT. So one step can carry at most ten
        /// arguments after the method name.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProcessingStep Add([In, MarshalAs(UnmanagedType.IDispatch)] object pIDispatch, [In, MarshalAs(UnmanagedType.BStr)] string method, [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg3, [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg4, [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg5, [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg6, [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg7, [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg8, [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg9, [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg10);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Invoke();
        /// <summary>
        /// EventMode comes from RawImageLib, as the ComAliasName records, so its values belong to
        /// that library's enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Subscribe([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [ComAliasName("RawImageLib.EventMode")] EventMode mode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void Unsubscribe();
    }
}
