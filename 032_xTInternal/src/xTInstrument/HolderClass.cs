/*
 * Wraps a native sample holder as a COM-imported class and defines the blittable HolderOffset
 * struct it exchanges. Offsets, the default load position and the sample size all travel as
 * HolderOffset values: by reference for setters and through out parameters for getters. The holder
 * ID goes in as an int and comes back paired with its name. The class is enumerable through the
 * COM new-enum member and raises events through the holder events source interface, and the two
 * enums give fixed integer codes for holder states and event kinds.
 */
namespace xTInstrument {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("568A2C60-A5B3-447A-ACC7-3C023BD25D52")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IHolderEvents\0")]
    public class HolderClass : IHolder, Holder, IHolderEvents_Event, System.Collections.IEnumerable {

        /// <summary>
        /// Uses the same new-enum pattern as the other collections: the custom marshaler adapts the
        /// native enumerator for foreach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    
        /// <summary>
        /// Sends only the ID; GetHolderIDName reads it back together with its name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern void SetHolderID(
                        [System.Runtime.InteropServices.InAttribute()] int holderID);
        
        /// <summary>
        /// Gives two out values: the ID, and a BSTR name copied into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern void GetHolderIDName(
                        out int holderID, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name);
        
        /// <summary>
        /// Has no arguments and no result, so any failure comes back as a COM exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern void LoadHolderData();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern void SetOffset(
                        [System.Runtime.InteropServices.InAttribute()] ref HolderOffset offsetPosition);
        
        /// <summary>
        /// Unlike SetOffset, this getter takes a separate axisMask int in addition to the struct,
        /// which also has its own AxesMask field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern void GetOffset(
                        out HolderOffset offsetPosition, 
                        [System.Runtime.InteropServices.InAttribute()] int axisMask);
        
        /// <summary>
        /// Reuses HolderOffset for a position as well as an offset, so the same struct layout
        /// applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        public virtual extern void SetDefaultLoadPosition(
                        [System.Runtime.InteropServices.InAttribute()] ref HolderOffset offsetPosition);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        public virtual extern void GetDefaultLoadPosition(
                        out HolderOffset offsetPosition);
        
        /// <summary>
        /// HolderOffset also carries the sample size, so all seven fields cross the boundary here
        /// too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        public virtual extern void SetSampleSize(
                        [System.Runtime.InteropServices.InAttribute()] ref HolderOffset sampleSize);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743852)]
        public virtual extern void GetSampleSize(
                        out HolderOffset sampleSize);
    }
    
    #region Struct HolderOffset
    /// <summary>
    /// Sequential layout with Pack = 8: the six doubles fill offsets 0 to 47, AxesMask sits at 48,
    /// and the size rounds up to 56 bytes. Every field is blittable, so no field needs conversion
    /// when the struct is passed.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct HolderOffset {
        
        /// <summary>
        /// The field order is the native layout; moving a field shifts every later offset.
        /// </summary>
        public double x;
        
        public double y;
        
        public double z;
        
        public double t;
        
        public double r;

        public double b;

        public int AxesMask;
    }
    #endregion
    
    #region Enum HolderState
    /// <summary>
    /// The explicit values 0, 1 and 2 keep the integers fixed even if members are reordered.
    /// </summary>
    public enum HolderState {
        HolderState_HolderUnknown = 0,
        HolderState_SampleUnknown = 1,
        HolderState_SampleKnown = 2,
    }
    #endregion
    #region Enum HolderEventIds
    /// <summary>
    /// Event ids start at 1, so a zero value matches none of them.
    /// </summary>
    public enum HolderEventIds {
        HolderEventIds_HolderStateChanged = 1,
        HolderEventIds_SampleTypeChanged = 2,
        HolderEventIds_UserActionChanged = 3,
    }
    #endregion
}
