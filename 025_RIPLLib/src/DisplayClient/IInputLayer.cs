namespace DisplayClient {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IInputLayer Interface
    /// </summary>
    [ComImport()]
    [Guid("7B197B8A-C504-4F20-919B-FEDAA34C07D7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IInputLayer : ILayer {
        
        /// <summary>
        ///Method(Layer needs mouse input)
        ///
        ///the bind function can be used to describe which mouse event combination
        ///should be sent to this layer. Bind always replaces the bind descriptor
        ///at index with the new one!
        ///
        ///Example: 
        ///
        ///glayer80->Bind(0, MK_LBUTTON, MK_SHIFT )
        ///
        ///sends an event to this object when the left mouse is
        ///pressed anytime while the shift key is pressed too.
        ///
        ///Example: 
        ///
        ///glayer80->Bind(0, MK_LBUTTON, ANY )
        ///
        ///sends an event to this object when the left mouse is
        ///pressed, no matter which modifier keys are pressed.
        ///
        ///Example: 
        ///
        ///glayer80->Bind(0, ANY, ANY )
        ///
        ///sends an event to this object when _any_ mouse key is
        ///pressed, no matter which modifier keys are pressed.
        ///
        /// </summary>
        [DispId(20001)]
        void Bind([In()] uint index, [In()] uint mouse_mask, [In()] uint modifier_mask);
        
        /// <summary>
        ///Method(Layer needs mouse input)
        ///
        ///unbinds the event list entry at index.
        ///
        /// </summary>
        [DispId(20002)]
        void Unbind([In()] uint index);
    }
}
