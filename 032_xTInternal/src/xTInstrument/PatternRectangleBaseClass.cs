/*
 * COM object for the rectangle base shape; it exposes only Clone, bound by the runtime to the
 * object created from the class Guid, and raises the general shape events named in
 * ComSourceInterfaces.
 */
namespace xTInstrument {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternShapeEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("C6DA6174-98BA-4B8F-A241-8045B89DF268")]
    public partial class PatternRectangleBaseClass : IPatternRectangleBase, PatternRectangleBase, IPatternShapeEvents_Event {
        
        /// <summary>
        /// Returns the copy as IPatternShape, the type PatternListClass.Add accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPatternShape Clone();
    }
}
