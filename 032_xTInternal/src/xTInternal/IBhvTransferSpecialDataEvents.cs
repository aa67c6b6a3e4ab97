/*
 * Declares the IDispatch event sink for CLVOpening, CLVClosing, LLChamberPumping and
 * LLChamberVenting notifications at DispIds 1 to 4, each receiving an event id and a data value.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("1CBF7B30-C507-4F98-BA8C-2FBEF62291ED")]
    public interface IBhvTransferSpecialDataEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void EvTSD_IsCLVOpeningChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void EvTSD_IsCLVClosingChanged(int nEventID, int nData);
        /// <summary>
        /// These two names lack the Changed suffix of the first pair; the source still finds them
        /// only by DispIds 3 and 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void EvTSD_IsLLChamberPumping(int nEventID, int nData);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvTSD_IsLLChamberVenting(int nEventID, int nData);
    }
}
