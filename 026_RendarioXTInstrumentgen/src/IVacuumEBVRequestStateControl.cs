/*
 * Declares the dual COM interface for requesting an enVacuumEBVRequestType target state.
 * SetTargetValue returns nothing; leaving out CallType sends default(enCallType), the enum's zero
 * value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using Rendario.XT.Common.gen;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
	#region COM Interface Wrapper for Interface 'IVacuumEBVRequestStateControl'
	/// <summary>
	/// The interface is dual, so the vtable slot order and DispId 1 must both stay as declared for
	/// early-bound and late-bound callers.
	/// </summary>
	[ComImport, Guid("51C61095-A55C-4BEF-AF54-1C92E385AFE8")]
	[TypeLibType((short)(TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FDual))]
	public interface IVacuumEBVRequestStateControl
	{
		// Dispatch interface wrapper code
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType", Justification = "Microsoft guidelines says member overloading is not recommended, however this API was exposed like this in COM.")]
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTargetValue([In] enVacuumEBVRequestType State, [In, Optional, DefaultParameterValue(default(enCallType))] enCallType CallType);
	}
	#endregion // COM Interface Wrapper for Interface 'IVacuumEBVRequestStateControl'
}
