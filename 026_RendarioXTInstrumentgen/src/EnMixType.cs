namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Mixers defined by the Rendario.XT.Imaging.ImagePipeline
    /// </summary>
    public enum enMixType
    {
        /// <summary>
        /// Gray8bits is 0 and the default mixer.
        /// </summary>
        enMixTypeGray8bits,  
        enMixTypeGray16bits,  
        enMixTypeRGB  
    }
}
