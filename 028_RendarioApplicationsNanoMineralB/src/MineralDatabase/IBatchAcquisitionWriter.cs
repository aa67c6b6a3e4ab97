using System;
using System.Collections.Generic;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase
{
	/// <summary>
	/// Represents a batch write of raw data, ie: <see cref="MeasuredPoint"/> and <see cref="QuantifiedElement"/>.
	/// </summary>
	public interface IBatchAcquisitionWriter : IDisposable
	{
		/// <summary>
		/// Points and quantified elements are queued together so one batch holds both kinds of raw
		/// data.
		/// </summary>
		void EnqueueData(IEnumerable<MeasuredPoint> measuredPoints, IEnumerable<QuantifiedElement> quantifiedElements);
		/// <summary>
		/// Discards the batch; disposal is done through IDisposable.
		/// </summary>
		void Rollback();
	}
}
