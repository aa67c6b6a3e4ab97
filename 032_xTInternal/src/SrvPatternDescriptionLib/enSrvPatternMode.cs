/*
 * Mode values for SetMode and GetMode: Parallel is 0 and Serial is 1.
 */
namespace SrvPatternDescriptionLib
{
    public enum enSrvPatternMode
    {
        enSrvPatternMode_Parallel,
        enSrvPatternMode_Serial
    }
}
