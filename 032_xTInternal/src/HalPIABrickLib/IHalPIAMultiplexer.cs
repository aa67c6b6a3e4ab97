/*
 * Wraps a native dual COM multiplexer that exposes a channel count, per-channel objects by uint
 * index, and a settable external channel.
 */
namespace HalPIABrickLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport()]
	[Guid("CF58AB3B-A8D6-43F7-8D18-D392FD480009")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IHalPIAMultiplexer
	{
		[DispId(1610678272)]
		uint ChannelCount
		{
			get;
		}
		
		/// <summary>
		/// IndexerName compiles this indexer as a property named Channel, so its accessor is
		/// get_Channel and not the default get_Item.
		/// </summary>
		[IndexerName("Channel")]
		[DispId(1610678273)]
		IHalPIAChannelMultiplexer this[[In()] uint index]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		[DispId(1610678274)]
		uint ExternalChannel
		{
			get;
			[param: In()]
			set;
		}
	}
}
