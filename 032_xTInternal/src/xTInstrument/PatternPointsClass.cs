/*
 * Wraps a COM collection of X/Y points, with every extern member forwarded by the runtime to the
 * object created from the class Guid. Points are added one at a time through Add or in bulk
 * through AddPoints. They are changed in bulk through AlterPoints or singly through the PositionY
 * accessors, which are keyed by an int ID, and they are removed by ID. PositionXLimits and
 * PositionYLimits hand back a minimum and a maximum through out parameters. Changes can be
 * observed through the events of IPatternPointsEvents_Event.
 */
namespace xTInstrument {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternPointsEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("535BD6AB-B36E-4D9B-9199-75D460D57AC8")]
    public class PatternPointsClass : IPatternPoints, PatternPoints, IPatternPointsEvents_Event {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] double PositionX, [System.Runtime.InteropServices.InAttribute()] double PositionY);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int ID);

        /// <summary>
        /// get_PositionY and set_PositionY share DispId 5 because COM treats them as the read and
        /// write halves of one property indexed by ID; C# cannot declare such a named indexed
        /// property, so both halves appear as plain methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern double get_PositionY([System.Runtime.InteropServices.InAttribute()] int ID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void set_PositionY([System.Runtime.InteropServices.InAttribute()] int ID, [System.Runtime.InteropServices.InAttribute()] double PositionY);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void PositionXLimits(out double Minimum, out double Maximum);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void PositionYLimits(out double Minimum, out double Maximum);
        
        /// <summary>
        /// Both arguments are marshaled as VARIANTs, and a managed double[] placed in one travels
        /// as a SAFEARRAY of doubles; X values and Y values go in two separate arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void AddPoints([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SafeArrayOfPositionX, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SafeArrayOfPositionY);
        
        /// <summary>
        /// Takes the same pair of VARIANT arguments as AddPoints, passed the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void AlterPoints([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SafeArrayOfPositionX, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SafeArrayOfPositionY);
    }
}
