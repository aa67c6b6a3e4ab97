/*
 * Declares a creatable COM class for a channel collection. The runtime forwards each extern member
 * to the native object, so the class holds no state of its own. Callers walk the channels with
 * foreach and read their number with Count().
 */
namespace XTLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImportAttribute()]
    [GuidAttribute("6D8F99D1-CC5B-11D4-A640-00B0D03B7B0E")]
    [ComSourceInterfacesAttribute("XTLIBLib._IChannelsEvents\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public partial class ChannelsClass : IChannels, Channels, _IChannelsEvents_Event
    {
        /// <summary>
        /// DispId -4 is the standard COM enumeration slot. The custom marshaler wraps the native
        /// IEnumVARIANT as a .NET IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Count is exposed as a method, not a property, so callers must write Count() with
        /// parentheses.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int Count();
    }
}
