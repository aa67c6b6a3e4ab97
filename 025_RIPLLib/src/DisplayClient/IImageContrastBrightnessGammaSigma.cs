namespace DisplayClient {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IImageContrastBrightnessGammaSigma Interface
    /// </summary>
    [ComImport()]
    [Guid("B13E0177-F096-48B0-9F9F-3ED361ACE2F3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImageContrastBrightnessGammaSigma : IImageContrastBrightnessGamma {
        
        /// <summary>
        ///PROPERTY: Method
        ///Contrast factor
        /// </summary>
        [DispId(1)]
        double Contrast {
            // This interface is IUnknown-based, so the DispId does not pick the member. Its slot
            // comes from declaration order, and that order must match the native layout.
            get;
            // The new value is only passed in. Nothing is written back.
            [param: In()]
            set;
        }
        
        /// <summary>
        ///PROPERTY: Method
        ///Brightness offset
        /// </summary>
        [DispId(2)]
        double Brightness {
            // The slot comes from declaration order, as with Contrast. Moving the property moves
            // its slot.
            get;
            [param: In()]
            set;
        }
        
        /// <summary>
        ///PROPERTY: Method
        ///Gamma curve: pow(x, gamma)
        /// </summary>
        [DispId(3)]
        double Gamma {
            // The value is the exponent in pow(x, gamma).
            get;
            // The new gamma is an input-only value.
            [param: In()]
            set;
        }
    }
}
