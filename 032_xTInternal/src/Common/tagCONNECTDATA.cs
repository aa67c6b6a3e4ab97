/*
 * Mirrors the COM CONNECTDATA structure: a sink IUnknown and its advise cookie, laid out
 * sequentially.
 */
namespace Common
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagCONNECTDATA
    {
        [MarshalAs(UnmanagedType.IUnknown)]
        public object pUnk;
        public uint dwCookie;
    }
}
