/*
 * Declares the dual COM interface for asking the device to move to a given
 * enVacuumCleanConnectFlushMode. SetTargetValue returns nothing; if CallType is omitted,
 * default(enCallType), the enum's zero value, is sent to the COM object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using Rendario.XT.Common.gen;

namespace Rendario.XT.Instrument.gen
{
	#region COM Interface Wrapper for Interface 'IVacuumCleanConnectFlushMode'
	/// <summary>
	/// Being dual, this interface can be called through its vtable or by DispId 1, so both the slot
	/// order and the DispId must stay unchanged.
	/// </summary>
	[ComImport, Guid("8271DC0B-F55E-40F4-8D6E-CBCDDB4CCBB2")]
	[TypeLibType((short)(TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FDual))]
	public interface IVacuumCleanConnectFlushMode
	{
		// Dispatch interface wrapper code
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType", Justification = "Microsoft guidelines says member overloading is not recommended, however this API was exposed like this in COM.")]
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTargetValue([In] enVacuumCleanConnectFlushMode State, [In, Optional, DefaultParameterValue(default(enCallType))] enCallType CallType);
	}
	#endregion // COM Interface Wrapper for Interface 'IVacuumCleanConnectFlushMode'
}
