/*
 * Axis indexes, x through b, are valued 0 to 5.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enAxisIndexType
    {
        x_axis = 0,
        y_axis = 1,
        z_axis = 2,
        t_axis = 3,
        r_axis = 4,
        b_axis = 5
    }
}
