namespace Rendario.XT.Instrument.gen
{
	public enum enIGISExceptions
	{
		// None Of The Ports Are In Store Tract State.
		E_GIS_NOPORTSTORETRACT = -2147220992,

		// None Of The Ports Are In Insert State.
		E_GIS_NOPORTSTOINSERT = -2147220991,

		// Port Is Not Aligned To The Beam.
		E_GIS_NOTALIGNED = -2147220990
	}
}
