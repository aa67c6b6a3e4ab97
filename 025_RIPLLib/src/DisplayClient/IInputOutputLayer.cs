/*
 * Dual COM interface that extends ILayer with mouse binding. Bind and Unbind are declared under
 * DispIds 20001 and 20002, which late-bound callers use to reach them.
 */
namespace DisplayClient {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IInputOutputLayer Interface
    /// </summary>
    [ComImport()]
    [Guid("C65F013F-04BD-49CE-AE68-3F956C7A255C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IInputOutputLayer : ILayer {
        
        [DispId(20001)]
        void Bind([In()] uint index, [In()] uint mouse_mask, [In()] uint modifier_mask);
        
        [DispId(20002)]
        void Unbind([In()] uint index);
    }
}
