/*
 * Endpoint shape to detect, numbered implicitly: a peak is 0 and a trough is 1.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enEndpointDetectionEndpointType
    {
        enEndpointDetectionEndpointTypePeak,
        enEndpointDetectionEndpointTypeTrough
    }
}
