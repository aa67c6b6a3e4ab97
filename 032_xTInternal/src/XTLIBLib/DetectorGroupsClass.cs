/*
 * Declares the COM class for a detector-group collection. It has no class interface and no event
 * source, so callers reach it only through the IDetectorGroups members, which the runtime forwards
 * to native code.
 */
namespace XTLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImportAttribute()]
    [GuidAttribute("FF084691-945C-11D4-A5F8-00B0D03B7B0E")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class DetectorGroupsClass : IDetectorGroups, DetectorGroups
    {
        
        /// <summary>
        /// Uses the same enumeration pattern as the channel collection: DispId -4 plus the
        /// marshaler turn the native enumerator into one that foreach can walk.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The number of groups comes from the native object on each call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int Count();
    }
}
