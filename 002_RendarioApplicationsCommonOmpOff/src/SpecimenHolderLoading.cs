/*
 * Offline specimen holder loading that always reports one fixed holder; its safety member throws,
 * and nothing here raises the selection event.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.SharedObjects;
using System;

namespace Rendario.Applications.Common.Omp.Offline
{
	internal class SpecimenHolderLoading : ISpecimenHolderLoading
	{
		/// <summary>
		/// Each read creates a new holder object, so two reads are not the same instance.
		/// </summary>
		public ISpecimenHolder SelectedSpecimenHolder => new SpecimenHolder(Holder.Psh_LowBackgroundTomography);

		ISpecimenHolderSafety ISpecimenHolderLoading.SpecimenHolderSafety => throw new NotImplementedException();

		#region Events

		/// <summary>
		/// The empty handler keeps the event non-null.
		/// </summary>
		public event EventHandler<EventArgs<ISpecimenHolder>> SelectedHolderChanged = (c, e) => { };

		#endregion
	}
}
