/*
 * RIPL2 and RIPL2NoDispatch share the IRIPL2 Guid; new on each creates a different class.
 */
using System.Runtime.InteropServices;

namespace RIPLLib
{
    [ComImport]
    [Guid("B72212E6-F212-428C-855E-570D0A6C1305")]
    [CoClass(typeof(RIPL2Class))]
    public interface RIPL2 : IRIPL2
    {
    }

    [ComImport]
    [Guid("B72212E6-F212-428C-855E-570D0A6C1305")]
    [CoClass(typeof(RIPL2NoDispatchClass))]
    public interface RIPL2NoDispatch : IRIPL2
    {
    }
}
