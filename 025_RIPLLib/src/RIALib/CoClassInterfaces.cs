/*
 * RIA and RIANoDispatch share the IRIA Guid; new on each creates a different coclass.
 */
using System.Runtime.InteropServices;

namespace RIALib
{
    [ComImport]
    [Guid("6109D9E9-8226-4CC4-885A-DE73E2A0758C")]
    [CoClass(typeof(RIAClass))]
    public interface RIA : IRIA
    {
    }

    [ComImport]
    [Guid("6109D9E9-8226-4CC4-885A-DE73E2A0758C")]
    [CoClass(typeof(RIANoDispatchClass))]
    public interface RIANoDispatch : IRIA
    {
    }
}
