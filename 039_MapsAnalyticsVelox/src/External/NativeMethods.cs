/*
 * Declares oleaut32's LoadTypeLib, which loads a COM type library by path; because PreserveSig is
 * false, a failing HRESULT is thrown as an exception rather than returned.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace Maps.Analytics.Velox.External
{
    [SuppressUnmanagedCodeSecurity]
    internal static class NativeMethods
    {
        /// <remarks>
        /// http://pinvoke.net/default.aspx/ole32.LoadTypeLib
        /// </remarks>
        [DllImport("oleaut32.dll", PreserveSig = false)]
        public static extern ITypeLib LoadTypeLib([In, MarshalAs(UnmanagedType.LPWStr)] String typelib);
    }
}
