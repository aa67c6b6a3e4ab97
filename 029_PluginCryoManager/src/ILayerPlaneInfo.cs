namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// Marks layer data that places its layer on a z plane of an image layer.
	/// </summary>
	public interface ILayerPlaneInfo
	{
	}
}
