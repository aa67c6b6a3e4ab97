namespace xTInternal
{
	using System.Runtime.InteropServices;
	using System;

	/// <summary>
	/// Service interface specifies the unmanaged wire-level API for
	/// manipulating restrictions (they all must be located in the same domain).
	/// 
	/// NOTE: The resolution machinery delivered by this service works with object
	/// identity. Object identity is described by object paths. Two different paths
	/// may assign the same identity to different objects. This can happen in a single
	/// hierarchy as well as in a hierarchy consisting of different, isolated hierarchies.
	/// Therefore it is required that all objects that are to be referred to in the runtime
	/// must have unique paths (often called "absolute") assigned to them.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[GuidAttribute("96245332-8727-4E44-ADA8-6CAB3A522320")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRestrictionManager
	{
		/// <summary>
		/// Get restriction system object (an entry point to the system). This system interface
		/// is the base for more specialized interfaces related to individual types of restrictions.
		/// </summary>
		/// <returns>Restriction system object.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		IRestrictionSystem GetSystem();

		#region read methods
		//domains
		/// <summary>
		/// Get runtime identifier of domain of the specified name.
		/// </summary>
		/// <param name="Name">Domain name.</param>
		/// <returns>Runtime identifier.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
		int GetDomainRuntimeID([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
							   In] string Name);

		/// <summary>
		/// Resolve runtime identifier of domain.
		/// </summary>
		/// <param name="domainRuntimeID">Runtime identifier.</param>
		/// <returns>Domain name.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ResolveDomainRuntimeID([MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4),
										  In] int domainRuntimeID);

		//restrictions
		/// <summary>
		/// Get runtime identifier of restriction of the specified name.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="Name">Restriction name.</param>
		/// <returns>Runtime identifier.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
		int GetRestrictionRuntimeID([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
										In] string domain,
										[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
										In] string Name);

		/// <summary>
		/// Resolve runtime identifier of restriction and get information about its domain.
		/// </summary>
		/// <param name="restrictionRuntimeID">Runtime identifier.</param>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		void ResolveRestrictionRuntimeID([MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4),
											 In] int restrictionRuntimeID,
											 [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
											 Out] out string domain,
											 [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
											 Out] out string restriction);

		/// <summary>
		/// Get number of all domains.
		/// </summary>
		/// <returns>Number of all domains.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
		int GetDomainCount();

		/// <summary>
		/// Get runtime identifiers of all domains.
		/// </summary>
		/// <returns>Runtime identifiers of all domains.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
		System.Array GetDomains();

		/// <summary>
		/// Get number of restrictions belonging to the specified domain.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <returns>Number of restrictions belonging to the specified domain.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
		int GetRestrictionCount([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									In] string domain);

		/// <summary>
		/// Get runtime identifiers of restrictions belonging to the specified domain.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <returns>Runtime identifiers of all restrictions.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
		System.Array GetRestrictions(
							[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
							In] string domain);

		#endregion

		/// <summary>
		/// Get class identifier which is the restriction system object type in domain with specified path.
		/// </summary>
		/// <param name="Path">Absolute path of the restriction system object in domain.</param>
		/// <returns>Class identifier.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetRestrictionSystemObjectType(
							[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
							In] string Path);

		/// <summary>
		/// Get domain descriptor.
		/// Clear the descriptor using ClearDomainDescriptor when no longer needed.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="desc">Domain descriptor.</param>
		void GetDomainDescriptor([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									 In] string domain,
								 [In,Out] ref DomainDescriptor desc);

		/// <summary>
		/// Get domain type identifier.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <returns>Domain type identifier.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetDomainType([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
								 In] string domain);

		/// <summary>
		/// Clear domain descriptor.
		/// </summary>
		/// <param name="desc">Domain descriptor.</param>
		void ClearDomainDescriptor(ref DomainDescriptor desc);


		/// <summary>
		/// Get restriction descriptor.
		/// Clear the descriptor using ClearRestrictionDescriptor when no longer needed.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="desc">Restriction descriptor.</param>
		void GetRestrictionDescriptor([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
										  In] string domain,
									  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
										  In] string restriction,
									  [In,Out] ref RestrictionDescriptor desc);

		/// <summary>
		/// Get restriction type identifier.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <returns>Restriction type identifier.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetRestrictionType([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									  In] string domain,
								  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									  In] string restriction);

		/// <summary>
		/// Clear restriction descriptor.
		/// </summary>
		/// <param name="desc">Restriction descriptor.</param>
		void ClearRestrictionDescriptor(ref RestrictionDescriptor desc);

		/// <summary>
		/// Check whether the specified restriction is active.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <returns>True when the specified restriction is active.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		bool IsRestrictionActive([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									 In] string domain,
								 [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									 In] string restriction);

		#region write methods
		// restrictions:
		/// <summary>
		/// Create restriction in the specified domain.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="Name">Restriction name.</param>
		/// <param name="Type">Restriction type name.</param>
		/// <param name="reason">Restriction reason.</param>
		void CreateRestriction([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
								   In] string domain,
								  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
								   In] string Name,
								  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
								   In] string Type,
								  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
								   In] string reason);

		/// <summary>
		/// Destroy the restriction of the specified domain.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		void DestroyRestriction([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									In] string domain,
								[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									In] string restriction);

		/// <summary>
		/// Activate the restriction in the specified domain.
		/// The restriction must be owned be the caller.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="denialMotivation">Why the restriction is denied.</param>
		/// <param name="enablingAction">For how to enable the denied restriction.</param>
		void ActivateRestriction([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									 In] string domain,
								 [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									 In] string restriction,
								 [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									 In] string denialMotivation,
								 [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									 In] string enablingAction);

		/// <summary>
		/// Activate all restrictions owned by the caller in the specified domain.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray,
							SafeArraySubType=VarEnum.VT_BSTR)]
		System.Array ActivateAllOwnedRestrictions([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
													  In] string domain);

		/// <summary>
		/// Deactivate the restriction.
		/// Restriction may be switched off by non-owning object
		/// if the owner had not taken over the redemption duties.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		void DeactivateRestriction([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									   In] string domain,
									  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
									   In] string restriction);

		/// <summary>
		/// Deactivate all restrictions owned by the caller in the specified domain.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray,
							SafeArraySubType=VarEnum.VT_BSTR)]
		System.Array DeactivateAllOwnedRestrictions([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
														In] string domain);

		#endregion

	} // IRestrictionManager interface
}
