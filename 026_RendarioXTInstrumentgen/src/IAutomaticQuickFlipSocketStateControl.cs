/*
 * Lets a caller request a target socket state from a COM object. CallType defaults to synchronous,
 * and C# compiles that default into each call site that omits the argument.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(4160), Guid("ba6a6c5a-5ae6-400d-afcd-f6529e3df7d5")]
    [ComImport()]
    public interface IAutomaticQuickFlipSocketStateControl
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTargetValue([In()] enAutomaticQuickFlipSocketState State, [In()] Rendario.XT.Common.gen.enCallType CallType=Rendario.XT.Common.gen.enCallType.enCallTypeSynchronous);
    }
}
