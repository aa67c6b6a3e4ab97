namespace xTInternal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Service interface specifies the unmanaged wire-level API for
	/// enabling late binded unmanaged component binding by dynamic instantiation of proxies.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[GuidAttribute("75E5358F-7F34-4D87-8316-1F579ADBF3A7")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProxyManagerHint
	{
		/// <summary>
		/// This allows a caller to provide information for the creator
		/// of the proxies about how the interface implementation
		/// of the object to be proxied will be executed. It can be
		/// used to request special conditions needed for the execution,
		/// e.g. a specific thread and apartment model or lightweight
		/// concurrency mode. Only a single object can issue hints at a
		/// time.
		/// </summary>
		/// <param name="moduleID">Logical name used for grouping common hints.</param>
		/// <param name="hintID">Specific hint identifier (module dependent).</param>
		/// <param name="params">Hint-specific parameters (module dependent).</param>
		void SetHint([In, MarshalAs(UnmanagedType.BStr)] System.String moduleID,[In] int hintID, [In, MarshalAs(UnmanagedType.Struct)] System.Object @params);
	}
}
