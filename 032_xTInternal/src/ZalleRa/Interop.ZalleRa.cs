/*
 * Exposes a COM session-accounting object to .NET: creating RendarioSessionAccounting yields
 * RendarioSessionAccountingClass, whose extern methods have no managed body and are forwarded by
 * the runtime to the COM object. ProxyCreated returns an int, and every later method except
 * FlushLogFile takes an int nCookie first, followed by user, action or report details passed as
 * BSTR strings. Unlike the databar classes, this class lists no source interface.
 */
namespace ZalleRa {
    using System.Configuration.Assemblies;
    using System.Drawing.Imaging;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Formatters;
    using System.Security;
    using System;
    
    
    /// <summary>
    /// The runtime maps "new RendarioSessionAccounting()" to a creation of the coclass named in
    /// CoClassAttribute; the Guid here must match the COM interface ID or the cast after creation
    /// fails.
    /// </summary>
    [ComImportAttribute()]
    [CoClassAttribute(typeof(RendarioSessionAccountingClass))]
    [GuidAttribute("FB023644-DF89-47A4-A60A-5282D3237845")]
    public interface RendarioSessionAccounting : IRendarioSessionAccounting {
    }
    
    /// <summary>
    /// ClassInterfaceType.None means the class exposes no class interface of its own, only the
    /// interfaces it lists; the flag value 2 is TypeLibTypeFlags.FCanCreate, which allows the
    /// object to be created.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("794DBE55-57BD-412A-B99D-F4CDE4A22378")]
    [TypeLibTypeAttribute(((System.Int16)(2)))]
    public class RendarioSessionAccountingClass : IRendarioSessionAccounting, RendarioSessionAccounting {
        /// <summary>
        /// Takes no arguments and returns an int; apart from FlushLogFile it is the only method
        /// here that returns anything.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int ProxyCreated();
        
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ProxyDeleted(
                        [InAttribute()] int nCookie);
        
        /// <summary>
        /// sUserName and sSid cross as BSTRs, while nUserLevel is a plain int passed through by
        /// value.
        /// </summary>
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UserLoggedIn(
                        [InAttribute()] int nCookie, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string sUserName, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string sSid, 
                        [InAttribute()] int nUserLevel);
        
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UserLoggedOut(
                        [InAttribute()] int nCookie);
        
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UserLoginFailed(
                        [InAttribute()] int nCookie, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string sUserName);
        
        /// <summary>
        /// ActionStarted and ActionFinished share the same signature of cookie, category and
        /// description, so swapping the two still compiles; only DispIds 6 and 7 tell them apart.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ActionStarted(
                        [InAttribute()] int nCookie, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string sCategory, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string sDescription);
        
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ActionFinished(
                        [InAttribute()] int nCookie, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string sCategory, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string sDescription);
        
        /// <summary>
        /// Adds an int severity ahead of the same category and description pair that the action
        /// methods use.
        /// </summary>
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Report(
                        [InAttribute()] int nCookie, 
                        [InAttribute()] int nSeverity, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string sCategory, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string sDescription);
        
        /// <summary>
        /// Takes no cookie and returns a BSTR that the marshaler converts to a managed string.
        /// </summary>
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FlushLogFile();
    }
}
