using System.Collections.Generic;

using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.IOM4;
using TemApp.OneOmp.IOM4.Pillar;
using TemApp.OneOmp.Interfaces;
using IomStageRCW;

namespace TemApp.OneOmp.Base
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using EventArgs = Rendario.EventArgs<bool>;
  using IManualSpecimenHolderLoading = Rendario.Applications.Common.Omp.Interface.IManualSpecimenHolderLoading;
  using ISpecimenHolder = Rendario.Applications.Common.Omp.Interface.ISpecimenHolder;
  using IInstrument = Rendario.Applications.Common.Omp.Interface.IInstrument;
  using StageException = Rendario.Applications.Common.Omp.Interface.StageException;

  /// <summary>
  /// A base class for the OMP <see cref="IManualSpecimenHolderLoading"/> implementation
  /// </summary>
  /// <typeparam name="TIOMIStage">The type of the IOM interface for a Stage</typeparam>
  /// <seealso cref="SpecimenHolderLoading" />
  /// <seealso cref="IManualSpecimenHolderLoading" />
  [SuppressMessage("ReSharper", "RedundantBaseQualifier", Justification = "Using the additional qualifier dramatically simplifies the complexity of the null checks")]
  public abstract class ManualSpecimenHolderLoadingBase<TIOMIStage> : SpecimenHolderLoading, IManualSpecimenHolderLoading where TIOMIStage : class
  {
    /// <summary>
    /// Gets the available specimen holders and their supported polepieces.
    /// </summary>
    protected abstract IEnumerable<ISpecimenHolder> AvailableSpecimenHolders { get; }
    /// <summary>
    /// Gets the selectable specimen holders and their supported polepieces
    /// </summary>
    protected abstract IEnumerable<ISpecimenHolder> SelectableSpecimenHolders { get; }

    /// <summary>
    /// Gets a value indicating whether a holder is detected
    /// </summary>
    protected abstract bool IsHolderDetected { get; }

    /// <summary>
    /// Gets a value indicating whether a cable is connected.
    /// </summary>
    protected abstract bool IsCableDetected { get; }

    /// <summary>
    /// Gets a value indicating whether if in select specimen holder state.
    /// </summary>
    protected abstract bool InSelectHolderState { get; }

    /// <summary>
    /// Sets a value indicating whether specimen holder is inserted
    /// </summary>
    protected abstract bool HolderInserted { set; }

    /// <summary>
    /// Sets a value indicating whether specimen holder is connected.
    /// </summary>
    protected abstract bool CableConnected { set; }

    /// <summary>
    /// Selects the specimen holder.
    /// </summary>
    /// <param name="specimenHolder">The specimen holder.</param>
    protected abstract void SelectSpecimenHolder(ISpecimenHolder specimenHolder);

    /// <summary>
    /// Notifies when a holder is detected.
    /// </summary>
    private event EventHandler<EventArgs>? HolderDetected;
    /// <summary>
    /// Notifies when a cable is detected.
    /// </summary>
    private event EventHandler<EventArgs>? CableDetected;
    /// <summary>
    /// Notifies when to manually connect cable.
    /// </summary>
    private event EventHandler<System.EventArgs>? ConnectCable;
    /// <summary>
    /// Notifies to select from SpecimenHolder.
    /// </summary>
    private event EventHandler<EventArgs>? SelectHolder;
    /// <summary>
    /// Notifies to remove from SpecimenHolder.
    /// </summary>
    private event EventHandler<System.EventArgs>? RemoveHolder;

    /// <summary>
    /// Initializes a new instance of the <see cref="ManualSpecimenHolderLoadingBase{T}" /> class.
    /// </summary>
    /// <param name="disposeStack">The dispose stack.</param>
    /// <param name="platformAccess">The platform access.</param>
    /// <param name="instrument">The instrument.</param>
    /// <param name="iomStage">The IOMStage interface.</param>
    protected ManualSpecimenHolderLoadingBase(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, TIOMIStage iomStage)
      : base(disposeStack, platformAccess, instrument, iomStage as IStage)
    {
    }

    /// <summary>
    /// Raises the <see cref="HolderDetected"/> event
    /// </summary>
    /// <param name="value">The value.</param>
    protected void RaiseHolderDetected(bool value) => PlatformAccess.EventDispatcher.Post(() => HolderDetected?.Invoke(this, new EventArgs(value)));

    /// <summary>
    /// Raises the <see cref="CableDetected"/> event
    /// </summary>
    /// <param name="value">The value.</param>
    protected void RaiseCableDetected(bool value) => PlatformAccess.EventDispatcher.Post(() => CableDetected?.Invoke(this, new EventArgs(value)));

    /// <summary>
    /// Raises the <see cref="ConnectCable"/> event
    /// </summary>
    protected void RaiseConnectCable() => PlatformAccess.EventDispatcher.Post(() => ConnectCable?.Invoke(this, System.EventArgs.Empty));

    /// <summary>
    /// Raises the <see cref="SelectHolder"/> event
    /// </summary>
    /// <param name="value">The value.</param>
    protected void RaiseSelectHolder(bool value) => PlatformAccess.EventDispatcher.Post(() => SelectHolder?.Invoke(this, new EventArgs(value)));

    /// <summary>
    /// Raises the <see cref="RemoveHolder"/> event
    /// </summary>
    protected void RaiseRemoveHolder() => PlatformAccess.EventDispatcher.Post(() => RemoveHolder?.Invoke(this,System.EventArgs.Empty));

    /// <summary>
    /// Notifies when a specimen holder is detected.
    /// </summary>
    event EventHandler<EventArgs>? IManualSpecimenHolderLoading.HolderDetected
    {
      // The explicit interface event forwards to the private backing event, so subscribers are
      // only reached through the Raise methods, which post the invocation to the platform event
      // dispatcher rather than calling handlers on the caller's thread.
      add => this.HolderDetected += value;
      remove => this.HolderDetected -= value;
    }


    /// <summary>
    /// Notifies when specimen holder cable connection is detected.
    /// </summary>
    event EventHandler<EventArgs>? IManualSpecimenHolderLoading.CableDetected
    {
      // Subscriptions made through the interface land on the private CableDetected event;
      // RaiseCableDetected posts the call, so handlers run later on the dispatcher and see the
      // value captured when the raise was requested.
      add => this.CableDetected += value;
      remove => this.CableDetected -= value;
    }

    /// <summary>
    /// Notifies when server requests specimen holder cable connection.
    /// </summary>
    event EventHandler<System.EventArgs>? IManualSpecimenHolderLoading.ConnectCable
    {
      // ConnectCable carries no payload, so the raise passes System.EventArgs.Empty instead of the
      // aliased boolean EventArgs used by the detection events.
      add => this.ConnectCable += value;
      remove => this.ConnectCable -= value;
    }

    /// <summary>
    /// Notifies when server requests selection of imaging parameters sets specifically for a particular specimen holder.
    /// </summary>
    event EventHandler<EventArgs>? IManualSpecimenHolderLoading.SelectHolder
    {
      // Adding or removing here changes the private SelectHolder event; with no subscribers the
      // posted lambda's null-conditional invoke does nothing.
      add => this.SelectHolder += value;
      remove => this.SelectHolder -= value;
    }

    /// <summary>
    /// Notifies when server requests that the specimen holder be removed.
    /// In TEM Users an OK notification will be presented to the user.
    /// </summary>
    event EventHandler<System.EventArgs>? IManualSpecimenHolderLoading.RemoveHolder
    {
      // RemoveHolder, like ConnectCable, uses plain System.EventArgs; removing a handler that was
      // never added leaves the delegate list unchanged.
      add => this.RemoveHolder += value;
      remove => this.RemoveHolder -= value;
    }

    /// <summary>
    /// Gets the list of available specimen holders and their supported pole pieces. Used at app startup for bootstrapping purposes.
    /// </summary>
    /// <value>
    /// A list of specimen holders that are available (their cables are plugged in) and their supported pole pieces.
    /// </value>
    IList<ISpecimenHolder> IManualSpecimenHolderLoading.AvailableSpecimenHolders =>
      COMUtils.Try(() => AvailableSpecimenHolders.ToReadOnlyCopy(), typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x, nameof(AvailableSpecimenHolders)))!;

    /// <summary>
    /// Gets the list of specimen holders that are selectable and their supported pole pieces. This list will have only one element sometime for a MK3 toomulti holder.
    /// </summary>
    /// <value>
    /// A list of specimen holders that are selectable and their supported pole pieces.
    /// </value>
    IList<ISpecimenHolder> IManualSpecimenHolderLoading.SelectableSpecimenHolders =>
      COMUtils.Try(() => SelectableSpecimenHolders.ToReadOnlyCopy(), typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x, nameof(SelectableSpecimenHolders)))!;

    /// <summary>
    /// Gets a value indicating whether a holder is detected
    /// </summary>
    bool IManualSpecimenHolderLoading.IsHolderDetected =>
      COMUtils.Try(() => IsHolderDetected, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x, nameof(IsHolderDetected)));

    /// <summary>
    /// Gets a value indicating whether a cable is connected.
    /// </summary>
    bool IManualSpecimenHolderLoading.IsCableDetected =>
      COMUtils.Try(() => IsCableDetected, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x, nameof(IsCableDetected)));

    /// <summary>
    /// Gets a value indicating whether if in select specimen holder state.
    /// </summary>
    bool IManualSpecimenHolderLoading.InSelectHolderState =>
      COMUtils.Try(() => InSelectHolderState, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x, nameof(InSelectHolderState)));

    /// <summary>
    /// Sets a value indicating whether specimen holder is inserted
    /// </summary>
    bool IManualSpecimenHolderLoading.HolderInserted
    {
      // The setter is wrapped in the same COMUtils.Try as the getters, so a failure in the derived
      // hardware call comes back as a StageException whose message is rewritten with the member
      // name HolderInserted.
      set => COMUtils.Try(() => HolderInserted = value, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x, nameof(HolderInserted)));
    }

    /// <summary>
    /// Sets a value indicating whether specimen holder is connected.
    /// </summary>
    bool IManualSpecimenHolderLoading.CableConnected
    {
      // The value is passed through to the abstract setter; any error is translated to a
      // StageException tagged with CableConnected, matching every other member of this interface.
      set => COMUtils.Try(() => CableConnected = value, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x, nameof(CableConnected)));
    }

    /// <summary>
    /// Selects the specimen holder and notifies that specimen holder is selected.
    /// </summary>
    /// <param name="specimenHolder">The specimen holder to be selected.</param>
    void IManualSpecimenHolderLoading.SelectSpecimenHolder(ISpecimenHolder specimenHolder) =>
      COMUtils.Try(() => SelectSpecimenHolder(specimenHolder), typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x, nameof(SelectSpecimenHolder)));
  }
}
