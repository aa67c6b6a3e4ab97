/*
 * Implements IColumn explicitly, so each interface member calls its protected abstract counterpart
 * through one of the two private Try helpers. Each helper passes the call, the OmpException type
 * and a message override keyed by the member's name to COMUtils.Try. Subclasses put the server
 * work in those abstract members. The mode event is private: IColumn's add and remove reach it,
 * and subclasses raise it through RaiseColumnModeChanged. The constructor stores the handles that
 * subclass members share, including the server's column object and an optional energy filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rendario;
using Rendario.Applications.Common.Logging;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4;

namespace TemApp.OneOmp.Base
{
    /// <summary>
    /// Base of the column implementations: it forwards <see cref="IColumn"/> to the implementation's
    /// members, turning server errors into <see cref="OmpException"/>s, and raises the column mode
    /// changes on the event dispatcher. The column is its own <see cref="IColumnAlignments"/>.
    /// </summary>
    /// <typeparam name="TIOMIColumn">The server's column interface.</typeparam>
    public abstract class ColumnBase<TIOMIColumn> : DisposableObjectBase, IColumn, IColumnAlignments where TIOMIColumn : class
    {
        /// <summary>
        /// Instrument, platform access and the server's column object each go through ThrowWhenNull
        /// with their parameter names before they are stored; the energy filter does not.
        /// </summary>
        protected ColumnBase(IDisposeStack disposeStack, IInstrument instrument, IPlatformAccess platformAccess, TIOMIColumn iomColumn, object iomEnergyFilter)
            : base(disposeStack)
        {
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            IOMColumn = iomColumn.ThrowWhenNull(nameof(iomColumn));
            // The energy filter is optional: a column without one passes null.
            IOMEnergyFilter = iomEnergyFilter;
            // GetType() returns the runtime subclass, so log entries name the concrete column
            // class, not ColumnBase.
            Log = new LogMessage(Constants.LogOriginator, GetType());
        }

        protected IInstrument Instrument { get; }

        protected IPlatformAccess PlatformAccess { get; }

        protected TIOMIColumn IOMColumn { get; }

        protected object IOMEnergyFilter { get; }

        protected ILogMessage Log { get; }

        /// <summary>
        /// IColumn reaches each abstract member below only inside a Try lambda, so an
        /// implementation can let server errors propagate and still reach callers with the message
        /// override applied.
        /// </summary>
        protected abstract IBeamStopper BeamStopper { get; }

        protected abstract ISource Source { get; }

        protected abstract IOptics Optics { get; }

        protected abstract IStage Stage { get; }

        protected abstract IEnumerable<IApertureMechanism> ApertureMechanisms { get; }

        /// <summary>
        /// The nullable flags pass through unchanged; T is inferred as bool?, so null reaches the
        /// caller as null.
        /// </summary>
        protected abstract bool? IsMicroProbeAvailable { get; }

        protected abstract bool? IsFringeFreeIllumunationModeAvailable { get; }

        protected abstract Vector FullScanFieldOfViewAsVector { get; set; }

        protected abstract SizeF FullScanFieldOfView { get; set; }

        protected abstract ColumnMode Mode { get; set; }

        protected abstract double ScanRotation { get; set; }

        protected abstract bool ShutterOverrideOn { get; set; }

        protected abstract FieldOfViewRange GetFullScanFieldOfViewRangeForCurrentMode();

        protected abstract FieldOfViewRange GetFullScanFieldOfViewRange(Rendario.SharedObjects.Optics optics);

        protected abstract void SetMode(Rendario.SharedObjects.Optics optics);

        /// <summary>
        /// This event is private, so subclasses cannot invoke it directly. The posted lambda reads
        /// the event field when the dispatcher runs it, so the handlers attached at that moment are
        /// called, not those attached at the time of the Post.
        /// </summary>
        private event EventHandler<EventArgs<IColumnMode>> ColumnModeChanged;

        /// <summary>Raises ColumnModeChanged on the event dispatcher, not on the server's thread.</summary>
        protected void RaiseColumnModeChanged(IColumnMode mode) =>
            PlatformAccess.EventDispatcher.Post(() => ColumnModeChanged?.Invoke(this, new EventArgs<IColumnMode>(mode)));

        /// <summary>
        /// The name is captured in the override lambda, so a failure in, for example, Mode is
        /// reported with "Mode" rather than the server's own message alone.
        /// </summary>
        private T Try<T>(Func<T> get, string name) => COMUtils.Try(get, typeof(OmpException), x => ErrorCodes.OverrideCOMMessage(x, name));

        /// <summary>
        /// This overload takes an Action for calls that return nothing, such as SetMode.
        /// </summary>
        private void Try(Action set, string name) => COMUtils.Try(set, typeof(OmpException), x => ErrorCodes.OverrideCOMMessage(x, name));

        #region IColumn

        ISource IColumn.Source => Try(() => Source, nameof(Source));

        IOptics IColumn.Optics => Try(() => Optics, nameof(Optics));

        IStage IColumn.Stage => Try(() => Stage, nameof(Stage));

        IBeamStopper IColumn.BeamStopper => Try(() => BeamStopper, nameof(BeamStopper));

        /// <summary>
        /// The copy is made inside the lambda, so anything thrown while ToReadOnlyCopy builds it
        /// goes through the same Try as the getter.
        /// </summary>
        IList<IApertureMechanism> IColumn.ApertureMechanisms => Try(() => ApertureMechanisms.ToReadOnlyCopy(), nameof(ApertureMechanisms));

        ColumnMode IColumn.Mode
        {
            get => Try(() => Mode, nameof(Mode));
            set => Try(() => Mode = value, nameof(Mode));
        }

        void IColumn.SetMode(Rendario.SharedObjects.Optics optics) => Try(() => SetMode(optics), nameof(SetMode));

        /// <summary>
        /// Adding or removing a handler does not touch the server, so these accessors skip Try.
        /// </summary>
        event EventHandler<EventArgs<IColumnMode>> IColumn.ColumnModeChanged
        {
            add => ColumnModeChanged += value;
            remove => ColumnModeChanged -= value;
        }

        Vector IColumn.FullScanFieldOfViewAsVector
        {
            get => Try(() => FullScanFieldOfViewAsVector, nameof(FullScanFieldOfViewAsVector));
            set => Try(() => FullScanFieldOfViewAsVector = value, nameof(FullScanFieldOfViewAsVector));
        }

        SizeF IColumn.FullScanFieldOfView
        {
            get => Try(() => FullScanFieldOfView, nameof(FullScanFieldOfView));
            set => Try(() => FullScanFieldOfView = value, nameof(FullScanFieldOfView));
        }

        /// <summary>
        /// The method group converts straight to Func&lt;FieldOfViewRange&gt;, so no wrapper lambda
        /// is needed here.
        /// </summary>
        FieldOfViewRange IColumn.GetFullScanFieldOfViewRangeForCurrentMode() =>
            Try(GetFullScanFieldOfViewRangeForCurrentMode, nameof(GetFullScanFieldOfViewRangeForCurrentMode));

        FieldOfViewRange IColumn.GetFullScanFieldOfViewRange(Rendario.SharedObjects.Optics opticsSettings) =>
            Try(() => GetFullScanFieldOfViewRange(opticsSettings), nameof(GetFullScanFieldOfViewRange));

        double IColumn.ScanRotation
        {
            get => Try(() => ScanRotation, nameof(ScanRotation));
            set => Try(() => ScanRotation = value, nameof(ScanRotation));
        }

        bool IColumn.ShutterOverrideOn
        {
            get => Try(() => ShutterOverrideOn, nameof(ShutterOverrideOn));
            set => Try(() => ShutterOverrideOn = value, nameof(ShutterOverrideOn));
        }

        bool? IColumn.IsMicroProbeAvailable => Try(() => IsMicroProbeAvailable, nameof(IsMicroProbeAvailable));

        bool? IColumn.IsFringeFreeIllumunationModeAvailable => Try(() => IsFringeFreeIllumunationModeAvailable, nameof(IsFringeFreeIllumunationModeAvailable));

        #endregion
    }
}
