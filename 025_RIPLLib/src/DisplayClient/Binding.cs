/*
 * Sequential, 4-byte-packed record of three uints, 12 bytes; field order is the native layout.
 */
namespace DisplayClient {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Type: Binding
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct Binding {
        public uint uiIndex;
        public uint ulMouseMask;
        public uint ulModifierMask;
    }
}
