using xTInstrument;

namespace xTInternal
{
	using System.Runtime.InteropServices;
	using System;

	/// <summary>
	/// Service interface specifies the unmanaged wire-level API for
	/// manipulating position restrictions and their owned position ranges
	/// (they all must be located in the same domain).
	/// 
	/// NOTE: The resolution machinery delivered by this service works with object
	/// identity. Object identity is described by object paths. Two different paths
	/// may assign the same identity to different objects. This can happen in a single
	/// hierarchy as well as in a hierarchy consisting of different, isolated hierarchies.
	/// Therefore it is required that all objects that are to be referred to in the runtime
	/// must have unique paths (often called "absolute") assigned to them.
	/// </summary>
	[ComImport]
	[Guid("D8F027EC-67D1-4039-A9C7-63D91542FF15")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPositionRestrictionManager : IRestrictionManager
	{
		#region restriction manager methods
		// Repeated here because the unmanaged interface carries the base methods in its own vtable.
		[return: MarshalAs(UnmanagedType.Interface)]
		new IRestrictionSystem GetSystem();

		/// <summary>
		/// Slot order here must follow IRestrictionManager exactly. A COM import interface does not
		/// carry its base's methods into its own vtable, so these redeclarations fill the leading
		/// slots. Moving, adding or dropping one shifts every later slot, including the position
		/// methods below, and calls would reach the wrong native method.
		/// </summary>
		new int GetDomainRuntimeID([MarshalAs(UnmanagedType.BStr), In] string Name);

		/// <summary>
		/// The base declares an explicit I4 on the parameter. A C# int marshals as I4 by default,
		/// so leaving it out here keeps the same wire layout.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		new string ResolveDomainRuntimeID([In] int domainRuntimeID);

		/// <summary>
		/// Domain comes first, then the restriction name. Both are plain BSTR inputs and are not
		/// changed by the call.
		/// </summary>
		new int GetRestrictionRuntimeID([MarshalAs(UnmanagedType.BStr), In] string domain,
			[MarshalAs(UnmanagedType.BStr), In] string Name);

		/// <summary>
		/// Both names are returned as BSTR out parameters. They hold values only when the call
		/// succeeds. A failing HRESULT surfaces as an exception before they are read.
		/// </summary>
		new void ResolveRestrictionRuntimeID([In] int restrictionRuntimeID,
			[MarshalAs(UnmanagedType.BStr), Out] out string domain,
			[MarshalAs(UnmanagedType.BStr), Out] out string restriction);

		/// <summary>
		/// A plain int return marshals as I4, which matches the explicit attribute in the base.
		/// </summary>
		new int GetDomainCount();

		/// <summary>
		/// The returned SAFEARRAY of VT_BSTR arrives as System.Array. Its elements are strings, so
		/// cast each element rather than treating the result as a typed string array.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
		new System.Array GetDomains();

		/// <summary>
		/// The count applies to the named domain only.
		/// </summary>
		new int GetRestrictionCount([MarshalAs(UnmanagedType.BStr), In] string domain);

		/// <summary>
		/// Same SAFEARRAY of VT_BSTR shape as GetDomains, scoped to one domain.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
		new System.Array GetRestrictions([MarshalAs(UnmanagedType.BStr), In] string domain);

		/// <summary>
		/// Path is expected to be absolute, because the resolution machinery relies on unique paths
		/// for object identity.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetRestrictionSystemObjectType([MarshalAs(UnmanagedType.BStr), In] string Path);

		/// <summary>
		/// The caller supplies the struct and the native side fills it in place, so [In,Out] is
		/// needed to copy it back. Pair every successful call with ClearDomainDescriptor once the
		/// data is no longer needed, as the base contract requires.
		/// </summary>
		new void GetDomainDescriptor([MarshalAs(UnmanagedType.BStr), In] string domain,
			[In,Out] ref DomainDescriptor desc);

		/// <summary>
		/// Returns a type identifier as a BSTR. The returned string is owned by the managed caller
		/// once it has been marshaled.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetDomainType([MarshalAs(UnmanagedType.BStr), In] string domain);

		/// <summary>
		/// A plain ref parameter already marshals in both directions, so the cleared state is
		/// copied back into the caller's struct. Keep the attributes matching the base declaration.
		/// </summary>
		new void ClearDomainDescriptor(ref DomainDescriptor desc);

		/// <summary>
		/// Same fill-in-place contract as the domain descriptor. Release it afterwards with
		/// ClearRestrictionDescriptor.
		/// </summary>
		new void GetRestrictionDescriptor([MarshalAs(UnmanagedType.BStr), In] string domain,
			[MarshalAs(UnmanagedType.BStr), In] string restriction,
			[In,Out] ref RestrictionDescriptor desc);

		/// <summary>
		/// Same BSTR return contract as GetDomainType, addressed by domain and restriction.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetRestrictionType([MarshalAs(UnmanagedType.BStr), In] string domain,
			[MarshalAs(UnmanagedType.BStr), In] string restriction);

		/// <summary>
		/// Must take the same descriptor that GetRestrictionDescriptor filled, after the caller has
		/// finished reading it.
		/// </summary>
		new void ClearRestrictionDescriptor(ref RestrictionDescriptor desc);

		/// <summary>
		/// VariantBool is required because the native side returns a 16-bit VARIANT_BOOL (true is
		/// -1, false is 0). Without it the marshaler assumes a 4-byte Win32 BOOL and reads the
		/// wrong width.
		/// </summary>
		[return: MarshalAs(UnmanagedType.VariantBool)]
		new bool IsRestrictionActive([MarshalAs(UnmanagedType.BStr), In] string domain,
			[MarshalAs(UnmanagedType.BStr), In] string restriction);

		/// <summary>
		/// All four names travel as BSTRs. A null C# string passes as a null BSTR, and the shown
		/// code does not define how the native side treats that.
		/// </summary>
		new void CreateRestriction([MarshalAs(UnmanagedType.BStr), In] string domain,
			[MarshalAs(UnmanagedType.BStr), In] string Name,
			[MarshalAs(UnmanagedType.BStr), In] string Type,
			[MarshalAs(UnmanagedType.BStr), In] string reason);

		/// <summary>
		/// Keeps the base parameter order of domain first, then restriction. Swapping two string
		/// arguments still compiles but addresses a different object.
		/// </summary>
		new void DestroyRestriction([MarshalAs(UnmanagedType.BStr), In] string domain,
			[MarshalAs(UnmanagedType.BStr), In] string restriction);

		/// <summary>
		/// The base contract requires the restriction to be owned by the caller. The two text
		/// arguments describe the denial and the action that lifts it.
		/// </summary>
		new void ActivateRestriction([MarshalAs(UnmanagedType.BStr), In] string domain,
			[MarshalAs(UnmanagedType.BStr), In] string restriction,
			[MarshalAs(UnmanagedType.BStr), In] string denialMotivation,
			[MarshalAs(UnmanagedType.BStr), In] string enablingAction);

		/// <summary>
		/// The return type and SafeArray subtype must stay identical to the base declaration. A
		/// mismatch changes how the native result is unpacked without any compile-time error.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
		new System.Array ActivateAllOwnedRestrictions([MarshalAs(UnmanagedType.BStr), In] string domain);

		/// <summary>
		/// Per the base contract, a non-owner may switch this off only when the owner has not taken
		/// over redemption duties.
		/// </summary>
		new void DeactivateRestriction([MarshalAs(UnmanagedType.BStr), In] string domain,
			[MarshalAs(UnmanagedType.BStr), In] string restriction);

		/// <summary>
		/// Mirrors ActivateAllOwnedRestrictions. It keeps the same SAFEARRAY of VT_BSTR marshalling
		/// and the same slot position relative to it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
		new System.Array DeactivateAllOwnedRestrictions([MarshalAs(UnmanagedType.BStr), In] string domain);
		#endregion

		#region read methods
		//others
		/// <summary>
		/// Get runtime identifier of position range belonging to the specified position restriction
		/// located in the specified domain.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="Name">Position range name.</param>
		/// <returns>Runtime identifier.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
		int GetPositionRangeRuntimeID(
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),In] string restriction,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),In] string Name);

		/// <summary>
		/// Resolve runtime identifier of position range and get information about its position restriction
		/// and their domain.
		/// </summary>
		/// <param name="rangeRuntimeID">Runtime identifier of the position range.</param>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="range">Position range name.</param>
		void ResolvePositionRangeRuntimeID([In] int rangeRuntimeID,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), Out] out string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), Out] out string restriction,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), Out] out string range);

		/// <summary>
		/// Get number of position ranges belonging to the specified position restriction.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <returns>Number of position ranges belonging to the specified position restriction.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
		int GetPositionRangeCount(
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string restriction);

		/// <summary>
		/// Get runtime identifiers of position ranges belonging to the specified position restriction.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <returns>Runtime identifiers of position ranges.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray,
			SafeArraySubType = VarEnum.VT_BSTR)]
		System.Array GetPositionRanges([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string restriction);

		/// <summary>
		/// Get position restriction descriptor.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="desc">Position restriction descriptor.</param>
		void GetPositionRestrictionDescriptor([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string restriction,
			[In,Out] ref PositionRestrictionDescriptor desc);

		/// <summary>
		/// Get position range descriptor.
		/// Clear the descriptor using ClearPositionRangeDescriptor when no longer needed.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="range">Range name.</param>
		/// <param name="desc">Position range descriptor.</param>
		void GetPositionRangeDescriptor([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
									 [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string restriction,
									 [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string range,
									 [In,Out] ref PositionRangeDescriptor desc);

		/// <summary>
		/// Clear position range descriptor.
		/// </summary>
		/// <param name="desc">Position range descriptor.</param>
		void ClearPositionRangeDescriptor(ref PositionRangeDescriptor desc);

		/// <summary>
		/// Get current position of the entity in the specified domain.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <returns>Current position.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		Position GetEntityState([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),In] string domain);

		/// <summary>
		/// Check whether a state is allowed under the given set of position restrictions.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="State">State to check.</param>
		/// <param name="restrictionsToIgnore">Restrictions to be ignored during the check.</param>
		/// <param name="closestAllowedState">Closest allowed state.</param>
		/// <param name="nonCompliantAxes">Non compliant axes.</param>
		/// <param name="denyingRestrictions">Denying restrictions.</param>
		/// <returns>True when the given state is allowed with respect to defined position
		/// restrictions and corresponding position ranges.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		bool IsStateAllowed([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] Position State,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray,SafeArraySubType = VarEnum.VT_BSTR), In] Array restrictionsToIgnore,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), Out] out Position closestAllowedState,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4), Out] out uint nonCompliantAxes,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray,SafeArraySubType = VarEnum.VT_BSTR), Out] out Array denyingRestrictions);

		/// <summary>
		/// Check whether a movement between states is allowed under the given set of position restrictions.
		/// The rotation direction is used by endless hypercylinder position ranges.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="sourceState">State of departure.</param>
		/// <param name="targetState">Target state.</param>
		/// <param name="rotationDirection">Direction of endless hypercylinder axes movement.</param>
		/// <param name="restrictionsToIgnore">Restrictions to be ignored during the check.</param>
		/// <param name="closestReachableState">Closest state reachable from departure.</param>
		/// <param name="limitedAxes">Axes that cause denial of the movement.</param>
		/// <param name="denyingRestrictions">Restrictions that cause denial of the movement.</param>
		/// <returns>True when the requested transition is allowed with respect to defined position restrictions and ranges.</returns>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		bool IsTransitionAllowed([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] Position sourceState,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] Position targetState, 
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4), In] CircularAxisMovementType rotationDirection,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray,SafeArraySubType = VarEnum.VT_BSTR), In] Array restrictionsToIgnore,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), Out] out Position closestReachableState,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4), Out] out uint limitedAxes,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray,SafeArraySubType = VarEnum.VT_BSTR), Out] out Array denyingRestrictions);

		/// <summary>
		/// Get restrictive intervals of axis values derived from the corresponding position restriction and assigned position range.
		/// It takes into account the range normalization.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="range">Range name.</param>
		/// <param name="rangeNormalization">Normalization of ranges (shift and/or extension).</param>
		/// <param name="desc">Position hypercube range descriptor.</param>
		void GetPositionHypercubeRangeDescriptor([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
							  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string restriction,
							  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string range,
							  EndlessAxisRangeNormalizationType rangeNormalization,
			                  [In,Out] ref PositionHypercubeRangeDescriptor desc);

		/// <summary>
		/// Get restrictive intervals of axis values derived from the corresponding position restriction and assigned position range.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="range">Range name.</param>
		/// <param name="min">Lowest values of restrictive intervals of individual axes.</param>
		/// <param name="max">Greatest values of restrictive intervals of individual axes.</param>
		void GetPositionHypercubeRange([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string restriction,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string range,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), Out] out xTInstrument.Position min,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), Out] out xTInstrument.Position max);

		/// <summary>
		/// Update restrictive intervals of axis values derived from the corresponding position restriction and assigned position range.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="range">Range name.</param>
		/// <param name="min">Lowest values of restrictive intervals of individual axes.</param>
		/// <param name="max">Greatest values of restrictive intervals of individual axes.</param>
		void SetPositionHypercubeRange([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string restriction,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string range,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] ref xTInstrument.Position min,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] ref xTInstrument.Position max);

		/// <summary>
		/// Get restrictive intervals of axis values derived from the corresponding position restriction and assigned position range.
		/// It takes into account the range normalization.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="range">Range name.</param>
		/// <param name="rangeNormalization">Normalization of ranges (shift and/or extension).</param>
		/// <param name="desc">Position hypercylinder range descriptor.</param>
		void GetPositionHypercylinderRangeDescriptor([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string restriction,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string range,
			EndlessAxisRangeNormalizationType rangeNormalization,
			[In,Out] ref PositionHypercylinderRangeDescriptor desc);

		/// <summary>
		/// Get restrictive intervals of axis values derived from the corresponding position restriction and assigned position range.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="range">Range name.</param>
		/// <param name="bodyMin">Values at the lower base of the hypercylindrical restriction boundary.</param>
		/// <param name="bodyMax">Values at the upper base of the hypercylindrical restriction boundary.</param>
		/// <param name="baseCenter">Boundary restriction center projected onto axes passing exactly through bodyMin and bodyMax.</param>
		/// <param name="radius">Boundary restriction cross-section radius.</param>
		void GetPositionHypercylinderRange([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string restriction,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string range,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), Out] out Position bodyMin,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), Out] out Position bodyMax,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), Out] out Position baseCenter,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8), Out] out double radius);

		/// <summary>
		/// Update restrictive intervals of axes values derived from the corresponding position restriction and assigned position range.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="range">Range name.</param>
		/// <param name="bodyMin">Values at the lower base of the hypercylindrical restriction boundary.</param>
		/// <param name="bodyMax">Values at the upper base of the hypercylindrical restriction boundary.</param>
		/// <param name="baseCenter">Boundary restriction center projected onto axes passing exactly through bodyMin and bodyMax.</param>
		/// <param name="radius">Boundary restriction cross-section radius.</param>
		void SetPositionHypercylinderRange([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string restriction,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), In] string range,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] ref Position bodyMin,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] ref Position bodyMax,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] ref Position baseCenter,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8), In] ref double radius);

		#endregion

		#region write methods
		// restrictions:
		/// <summary>
		/// Create position restriction in the specified domain.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="Name">Position restriction name.</param>
		/// <param name="reason">Position restriction reason.</param>
		void CreatePositionRestriction([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
										   In] string domain,
										   [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
										   In] string Name,
										   [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
										   In] string reason);

		/// <summary>
		/// Create position hypercube range belonging to the specified position restriction.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="Name">Position range name.</param>
		/// <param name="min">Lowest values of restrictive intervals of individual axes.</param>
		/// <param name="max">Greatest values of restrictive intervals of individual axes.</param>
		void CreatePositionHypercubeRange([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
											  In] string domain,
											  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
											  In] string restriction,
											  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
											  In] string Name,
											  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct),
											  In] Position min,
											  [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct),
											  In] Position max);

		/// <summary>
		/// Create position hypercylinder range belonging to the specified position restriction.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="Name">Position range name.</param>
		/// <param name="bodyMin">Center of the lower base of the cylindrical restriction boundary.</param>
		/// <param name="bodyMax">Center of the upper base of the cylindrical restriction boundary.</param>
		/// <param name="baseCenter">Boundary restriction center projected onto axes passing exactly through bodyMin and bodyMax.</param>
		/// <param name="radius">Cylindrical restriction cross-section radius.</param>
		void CreatePositionHypercylinderRange([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
			In] string domain,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
			In] string restriction,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
			In] string Name,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct),
			In] Position bodyMin,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct),
			In] Position bodyMax,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct),
			In] Position baseCenter,
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8),
			In] double radius);

		/// <summary>
		/// Destroy named position range belonging to the specified position restriction.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		/// <param name="Name">Position range name.</param>
		void DestroyPositionRange([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
				In] string domain,
				[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
				In] string restriction,
				[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
				In] string Name);

		/// <summary>
		/// Destroy all position ranges belonging to the specified position restriction.
		/// </summary>
		/// <param name="domain">Domain name.</param>
		/// <param name="restriction">Restriction name.</param>
		void DestroyAllPositionRanges([MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
				In] string domain,
				[MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr),
				In] string restriction);
		#endregion

	} // IPositionRestrictionManager interface
}
