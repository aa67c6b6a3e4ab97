/*
 * Wraps a COM-creatable coclass for a status: a target status that can be set and read, a separate
 * immediate status setter, and an actual status read back as Source_ActualStatus. Target and
 * actual statuses use different enum types, so they cannot be compared without a conversion.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("97FE4381-C202-4D2B-9C4B-2E598A34516B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class CoStatusControlClass : IStatusControl, CoStatusControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Source_Status GetTargetStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTargetStatus([In] Source_Status enStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetStatusImmediate([In] Source_Status enStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Source_ActualStatus GetActualStatus();
    }
}
