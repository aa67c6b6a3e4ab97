namespace xTInstrument
{
	using System.Runtime.InteropServices;
	/// <summary>
	/// Struct ImagePos 
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=8)]
	public struct ImagePos
	{
		/// <summary>
		/// field x
		/// </summary>
		public double x;
		/// <summary>
		/// field y
		/// </summary>
		public double y;
	}
}
