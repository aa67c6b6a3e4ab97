namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// The kind of cryo layer, which decides the kind of its layer data.
	/// </summary>
	public enum LayerType
	{
		/// <summary>
		/// A lamella site; its data is SiteParameters.
		/// </summary>
		Lamella
	}
}
