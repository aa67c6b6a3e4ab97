/*
 * Wraps the server's STEM detectors. The factory keeps the dispose stack and passes it to every
 * StemDetector it creates. Each wrapper forwards its name, switching, gain, offset and their
 * ranges to the server object. Every forwarded call goes through one Try helper, which uses
 * COMUtils.Try with ScanningDetectorException and a message override naming the member. Scan
 * contexts throw NotSupportedException.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Extensions;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4.Stem
{
    /// <summary>Wraps the server's STEM detectors.</summary>
    public class StemDetectorFactory : IStemDetectorFactory
    {
        /// <summary>
        /// Handed to every detector this factory creates.
        /// </summary>
        private readonly IDisposeStack _disposeStack;

        public StemDetectorFactory(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument)
        {
            _disposeStack = disposeStack.ThrowWhenNull(nameof(disposeStack));
        }

        /// <summary>
        /// There is no null check here; the StemDetector constructor rejects a null server
        /// detector.
        /// </summary>
        public IStemDetector CreateDetector(IomAcquisitionStemRCW.IStemDetector stemDetector)
        {
            return new StemDetector(_disposeStack, stemDetector);
        }
    }

    /// <summary>
    /// A STEM detector: its gain and offset within the server's ranges, switching it on and off.
    /// Scan contexts go through acquisition interfaces this build does not declare.
    /// </summary>
    public class StemDetector : DisposableObjectBase, IStemDetector
    {
        private readonly IomAcquisitionStemRCW.IStemDetector _iomDetector;

        public StemDetector(IDisposeStack disposeStack, IomAcquisitionStemRCW.IStemDetector iomDetector) : base(disposeStack)
        {
            _iomDetector = iomDetector.ThrowWhenNull(nameof(iomDetector));
        }

        /// <summary>
        /// Derived from Name, so each read asks the server for the name again.
        /// </summary>
        public Detector Id => Name.ToDetectorId();

        public DetectorType Type => DetectorType.Stem;

        public string Name => Try(() => _iomDetector.Name, nameof(Name));

        public string CommercialName => Name;

        /// <summary>
        /// Works with Try's Func&lt;T&gt; form because an assignment expression yields the assigned
        /// value, true here.
        /// </summary>
        public void Enable() => Try(() => _iomDetector.Enabled = true, nameof(Enable));

        public void Disable() => Try(() => _iomDetector.Enabled = false, nameof(Disable));

        public IScanningDetectorContext CreateContext() => throw new NotSupportedException(Constants.NotSupportedByIOM);

        /// <summary>
        /// No range check is done; the value goes straight to the server, whose limits GetGainRange
        /// reports.
        /// </summary>
        public double Gain
        {
            get => Try(() => _iomDetector.Gain, nameof(Gain));
            set => Try(() => _iomDetector.Gain = value, nameof(Gain));
        }

        public double Offset
        {
            get => Try(() => _iomDetector.Offset, nameof(Offset));
            set => Try(() => _iomDetector.Offset = value, nameof(Offset));
        }

        /// <summary>
        /// Fixed: this server offers only the plain offset mode.
        /// </summary>
        public OffsetMode OffsetMode => OffsetMode.Offset;

        public RangeData<double> GetGainRange() => Try(() => _iomDetector.GainRange.ToRangeData(), nameof(GetGainRange));

        public RangeData<double> GetOffsetRange() => Try(() => _iomDetector.OffsetRange.ToRangeData(), nameof(GetOffsetRange));

        /// <summary>
        /// Shared failure path for every server call. The name argument is the member reported in
        /// the overridden message, for example Gain for both its getter and its setter.
        /// </summary>
        private static T Try<T>(Func<T> call, string name) => COMUtils.Try(call, typeof(ScanningDetectorException), x => ErrorCodes.OverrideCOMMessage(x, name));
    }
}
