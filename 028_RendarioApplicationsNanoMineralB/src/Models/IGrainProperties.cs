namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
	/// <summary>
	/// Weight is derived from area and density elsewhere, so PixelArea and Weight should change
	/// together.
	/// </summary>
	public interface IGrainProperties
	{
		/// <summary>
		/// The total pixel area of the grain
		/// </summary>
		double PixelArea { get; }
		/// <summary>
		/// Expected weight of the grain
		/// </summary>
		double Weight { get; }
	}
}
