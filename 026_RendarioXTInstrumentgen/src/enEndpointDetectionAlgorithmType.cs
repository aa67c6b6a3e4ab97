/*
 * Algorithm choice: threshold based is 0 and state based is 1.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enEndpointDetectionAlgorithmType
    {
        enEndpointDetectionAlgorithmType_ThresholdBased,
        enEndpointDetectionAlgorithmType_StateBased
    }
}
