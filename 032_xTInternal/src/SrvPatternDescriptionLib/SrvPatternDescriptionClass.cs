/*
 * Declares the COM coclass through which managed code drives a pattern description held by an
 * unmanaged server. The description holds a size, alignments, a mode, pattern counts, a pause
 * flag, an MCS flag and a sub-pattern collection, and it also reports progress. Each method is
 * extern and marked as a runtime-supplied internal call, so the runtime forwards the call to the
 * COM object and no managed body runs. Most setters and getters come in pairs with consecutive
 * dispatch IDs. GetData and GetRelativeProgress stand alone.
 */
namespace SrvPatternDescriptionLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach the object through
    /// ISrvPatternDescription or SrvPatternDescription. The Guid is the CLSID used when the class
    /// is created with new. FCanCreate marks the class as creatable, and ComConversionLoss marks
    /// that some type information could not be expressed in metadata.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("58E5FF07-BCB7-42BF-90C7-46AE81396432"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComConversionLoss]
    [ComImport]
    public class SrvPatternDescriptionClass : ISrvPatternDescription, SrvPatternDescription
    {
        /// <summary>
        /// Dispatch IDs run from 0x60050000 upward, one per member. They must match the server's,
        /// or late-bound calls reach the wrong member or fail.
        /// </summary>
        [DispId(0x60050000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern void SetSize([In] int size);
        [DispId(0x60050001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern int GetSize();
        /// <summary>
        /// The IntPtr carries no type or ownership, so callers read the data behind it with Marshal
        /// methods using the server's layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050002)]
        public virtual  extern IntPtr GetData([In] int index);
        [DispId(0x60050003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern void SetAlignments([In] SrvPatternAlignment alignment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050004)]
        public virtual  extern SrvPatternAlignment GetAlignments();
        /// <summary>
        /// The collection crosses as a COM interface pointer of the collection type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050005)]
        public virtual  extern void SetPatternCollection([In, MarshalAs(UnmanagedType.Interface)] PatternDataLib.SubPatternCollection patternCollection);
        [DispId(0x60050006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual  extern PatternDataLib.SubPatternCollection GetPatternCollection();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050007)]
        public virtual  extern void SetMode([In] enSrvPatternMode mode);
        [DispId(0x60050008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern enSrvPatternMode GetMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050009)]
        public virtual  extern void SetPatternCounts([In] SrvPatternCounts counts);
        [DispId(0x6005000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern SrvPatternCounts GetPatternCounts();
        /// <summary>
        /// The paused state is an int rather than a bool, so it crosses as a plain 32-bit value
        /// with no bool conversion.
        /// </summary>
        [DispId(0x6005000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern void SetPaused([In] int paused);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000c)]
        public virtual  extern int GetPaused();
        /// <summary>
        /// Returns the overall relative progress. On return, the two out parameters hold the index
        /// of the sub-pattern in progress and that sub-pattern's own progress.
        /// </summary>
        [DispId(0x6005000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern double GetRelativeProgress(out int actualSubpatternIndex, out double subpatternProgress);
        [DispId(0x6005000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern void SetMcsMode([In] int enable);
        [DispId(0x6005000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern int GetMcsMode();
    }
}
