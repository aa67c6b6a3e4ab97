/*
 * Adapts the IOM4 gun's source object to the shared source interface. High tension, its state,
 * emission and the emission current are passed to the server through two Try helpers, one for
 * results and one for actions. Both give SourceException as the exception type and the member name
 * for the message. When the source offers events, high tension and state changes are posted to the
 * event dispatcher as bare notifications, so subscribers read the new values themselves. The
 * monochromator is built inside CacheProperty, and the features the server lacks throw.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Exceptions;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Pillar
{
    /// <summary>
    /// The electron source of the IOM4 server: its kind, the high tension (volts) and its state,
    /// the emission, and the monochromator where one is fitted. The server tells of changed high
    /// tensions and states; they are raised on the event dispatcher. The gun's flashing, the fixed
    /// high tension steps, conditioning and flashover recovery are not offered by the server's
    /// source interface.
    /// </summary>
    public class Source : DisposableObjectBase, ISource
    {
        private readonly IPlatformAccess _platformAccess;
        /// <summary>
        /// Kept only to hand on to the monochromator.
        /// </summary>
        private readonly IInstrument _instrument;
        private readonly IomGunRCW.ISource _iomSource;

        public Source(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomGunRCW.ISource iomSource)
            : base(disposeStack)
        {
            _platformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            _instrument = instrument.ThrowWhenNull(nameof(instrument));
            _iomSource = iomSource.ThrowWhenNull(nameof(iomSource));
            // Optional: when the source does not come through as the event interface, nothing is
            // subscribed and HighVoltageChanged and HighVoltageStateChanged are never raised.
            var events = iomSource.As<IomGunRCW.ISourceEvents_Event>();
            if (events != null)
            {
                events.Associate(DisposeStack,
                    e => { e.HighTensionChanged += OnHighTensionChanged; e.HighTensionStateChanged += OnHighTensionStateChanged; },
                    e => { e.HighTensionChanged -= OnHighTensionChanged; e.HighTensionStateChanged -= OnHighTensionStateChanged; });
            }
        }

        /// <summary>
        /// Any source kind other than field emission maps to CATHODE_HEATED.
        /// </summary>
        public SourceType Type => Try(() => _iomSource.SourceType == IomGunRCW.enSourceType.enSourceType_FieldEmission ? SourceType.FIELD_EMISSION : SourceType.CATHODE_HEATED, nameof(Type));

        public double HighVoltage
        {
            get => Try(() => _iomSource.HighTension, nameof(HighVoltage));
            set => Try(() => _iomSource.HighTension = value, nameof(HighVoltage));
        }

        public event EventHandler<EventArgs> HighVoltageChanged;

        /// <summary>
        /// Passed as a method group; it fits the Func&lt;T&gt; overload of Try because it returns
        /// the measured value.
        /// </summary>
        public double MeasureHighVoltage() => Try(_iomSource.MeasureHighTension, nameof(MeasureHighVoltage));

        public void GetHighVoltageRange(out double minHt, out double maxHt)
        {
            // Out parameters cannot be captured in a lambda, so the server writes into these
            // locals and they are copied out afterwards; the zero starts satisfy definite
            // assignment. If the call throws, the exception leaves before minHt and maxHt are set.
            double minimum = 0, maximum = 0;
            Try(() => _iomSource.GetHighTensionRange(out minimum, out maximum), nameof(GetHighVoltageRange));
            minHt = minimum;
            maxHt = maximum;
        }

        public double[] GetHighVoltageFixedValues() => throw new NotSupportedException(Constants.NotSupportedByIOM);

        public double[] GetHighVoltageFixedFreeSteps() => throw new NotSupportedException(Constants.NotSupportedByIOM);

        /// <summary>
        /// Only On maps to On, and every other state, Disabled included, maps to Off, so
        /// IsHTEnabled is needed to tell a disabled high tension from one that is merely off.
        /// </summary>
        public HighVoltageState HVState => Try(() => _iomSource.HighTensionState == IomGunRCW.enHighTensionState.enHighTensionState_On ? HighVoltageState.On : HighVoltageState.Off, nameof(HVState));

        public event EventHandler<EventArgs> HighVoltageStateChanged;

        public void HighVoltageOn() => Try(_iomSource.HighTensionOn, nameof(HighVoltageOn));

        public void HighVoltageOff() => Try(_iomSource.HighTensionOff, nameof(HighVoltageOff));

        /// <summary>The high tension can be switched on (it is not disabled).</summary>
        public bool IsHTEnabled => Try(() => _iomSource.HighTensionState != IomGunRCW.enHighTensionState.enHighTensionState_Disabled, nameof(IsHTEnabled));

        public bool Emission
        {
            get => Try(() => _iomSource.Emission, nameof(Emission));
            set => Try(() => _iomSource.Emission = value, nameof(Emission));
        }

        public double LastMeasuredEmissionCurrent => Try(() => _iomSource.EmissionCurrent, nameof(LastMeasuredEmissionCurrent));

        public ConditioningState Conditioning
        {
            get => throw new NotSupportedException(Constants.NotSupportedByIOM);
            set => throw new NotSupportedException(Constants.NotSupportedByIOM);
        }

        public bool IsRecoveringFromFlashover
        {
            get => throw new NotSupportedException(Constants.NotSupportedByIOM);
            set => throw new NotSupportedException(Constants.NotSupportedByIOM);
        }

        /// <summary>Never raised: the server does not tell of flashovers.</summary>
        public event EventHandler<EventArgs> RecoveringFromFlashoverChanged
        {
            add { }
            remove { }
        }

        public IFieldEmissionSource FieldEmissionSource => throw new SourceException($"Field emission gun: {Constants.NotSupportedByIOM}");

        /// <summary>The monochromator the source hands out; throws <see cref="MonochromatorException"/> where none is fitted.</summary>
        public IMonochromator Monochromator => CacheProperty(() =>
        {
            // The server's object is cast with As. When that yields null, MonochromatorException
            // is thrown from inside the CacheProperty factory instead of a wrapper being built.
            var iomMonochromator = Try(() => _iomSource.Monochromator, nameof(Monochromator)).As<IomMonochromatorRCW.IMonochromator2>();
            if (iomMonochromator == null)
            {
                throw new MonochromatorException("No monochromator is fitted.");
            }
            return new Monochromator2(DisposeStack, _platformAccess, _instrument, iomMonochromator);
        });

        public object IOMSource => _iomSource;

        /// <summary>
        /// The new value is dropped; subscribers get EventArgs.Empty on the dispatcher and read
        /// HighVoltage again to learn it.
        /// </summary>
        private void OnHighTensionChanged(double highTension) =>
            _platformAccess.EventDispatcher.Post(() => HighVoltageChanged?.Invoke(this, EventArgs.Empty));

        private void OnHighTensionStateChanged(IomGunRCW.enHighTensionState state) =>
            _platformAccess.EventDispatcher.Post(() => HighVoltageStateChanged?.Invoke(this, EventArgs.Empty));

        /// <summary>
        /// The two helpers differ only in taking a function with a result or an action; the Action
        /// form serves calls such as HighTensionOn that return nothing.
        /// </summary>
        private static T Try<T>(Func<T> get, string name) => COMUtils.Try(get, typeof(SourceException), x => ErrorCodes.OverrideCOMMessage(x, name));

        private static void Try(Action call, string name) => COMUtils.Try(call, typeof(SourceException), x => ErrorCodes.OverrideCOMMessage(x, name));
    }
}
