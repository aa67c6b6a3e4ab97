/*
 * Both members equal 8, so turning the value 8 back into a name can give either one.
 */
namespace xTInstrument {
    public enum PatterningConfigurationCount {
        
        PatterningConfigurationCountOfEngines = 8,
        
        PatterningConfigurationCountOfLists = 8,
    }
}
