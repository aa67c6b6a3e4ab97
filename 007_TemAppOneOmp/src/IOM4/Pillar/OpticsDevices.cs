/*
 * Wraps three optics devices of the IOM4 server behind the shared interfaces, plus a probe
 * corrector that keeps nothing from its arguments. Calls into the server go through COMUtils.Try
 * with OpticsException or EnergyFilterException as the given type and a message override named
 * after the member. The beam shift is switched and calibrated on the server, but whether it is
 * allowed comes from configuration alone. Its enabled changes reach subscribers through the event
 * dispatcher.
 */
using System;
using Rendario;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Pillar
{
    /// <summary>
    /// Aberration-free image beam shift: allowed by the app setting "AfisEnabled" (default: no),
    /// calibrated and switched by the server, whose changes are raised on the event dispatcher. An
    /// optics without it is not calibrated and cannot switch it.
    /// </summary>
    public class AberrationFreeImageBeamShift : DisposableObjectBase, IAberrationFreeImageBeamShift
    {
        private readonly IPlatformAccess _platformAccess;
        private readonly IConfigHelper _configHelper;
        /// <summary>
        /// Null when the optics' beam shift object does not come through as
        /// IAberrationFreeImageBeamShift2; IsCalibrated and Switch check for that.
        /// </summary>
        private readonly IomOpticsRCW.IAberrationFreeImageBeamShift2 _iomAfis;

        public AberrationFreeImageBeamShift(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IConfigHelper configHelper, IomOpticsRCW.IOptics3 iomOptics)
            : base(disposeStack)
        {
            _platformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            _configHelper = configHelper.ThrowWhenNull(nameof(configHelper));
            _iomAfis = iomOptics.ThrowWhenNull(nameof(iomOptics)).AberrationFreeImageBeamShift.As<IomOpticsRCW.IAberrationFreeImageBeamShift2>();
            // The event subscription is optional: ?. skips it when the object offers no event
            // interface, and then IsEnabledChanged is never raised. The add and remove steps are
            // handed to Associate together with DisposeStack.
            _iomAfis.As<IomOpticsRCW.IAberrationFreeImageBeamShiftEvents_Event>()?.Associate(DisposeStack,
                e => e.EnabledChanged += OnEnabledChanged, e => e.EnabledChanged -= OnEnabledChanged);
        }

        /// <summary>
        /// Read from configuration on each call and independent of the server; a missing setting
        /// gives false.
        /// </summary>
        public bool IsAllowed => _configHelper.GetAppSetting(Constants.AppSettingsAfisEnabledConfigKey, false);

        /// <summary>
        /// Short-circuits to false without a server object, so no call is made through a null
        /// reference.
        /// </summary>
        public bool IsCalibrated => _iomAfis != null && Try(() => _iomAfis.IsCalibrated, nameof(IsCalibrated));

        public event EventHandler<EventArgs<bool>> IsEnabledChanged;

        public void Enable() => Switch(true);

        public void Disable() => Switch(false);

        private void Switch(bool enabled)
        {
            // Enable and Disable fail here with an OpticsException of their own, before Try, when
            // the server object lacks the interface.
            if (_iomAfis == null)
            {
                throw new OpticsException($"Aberration-free image beam shift: {Constants.NotSupportedByIOM}");
            }
            // The member name given to Try follows the direction, so an error while enabling names
            // Enable and one while disabling names Disable.
            Try(() => _iomAfis.Enabled = enabled, enabled ? nameof(Enable) : nameof(Disable));
        }

        /// <summary>
        /// The server's callback only posts the raise to the event dispatcher, carrying the new
        /// enabled flag.
        /// </summary>
        private void OnEnabledChanged(bool enabled) =>
            _platformAccess.EventDispatcher.Post(() => IsEnabledChanged?.Invoke(this, new EventArgs<bool>(enabled)));

        private static T Try<T>(Func<T> call, string name) => COMUtils.Try(call, typeof(OpticsException), x => ErrorCodes.OverrideCOMMessage(x, name));
    }

    /// <summary>An energy filter of the fourth interface generation.</summary>
    public class EnergyFilter4 : DisposableObjectBase, IEnergyFilter
    {
        private readonly IOM.IEnergyFilter4 _iomEnergyFilter;

        public EnergyFilter4(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IOM.IEnergyFilter4 iomEnergyFilter)
            : base(disposeStack)
        {
            _iomEnergyFilter = iomEnergyFilter.ThrowWhenNull(nameof(iomEnergyFilter));
        }

        public bool IsAvailable => COMUtils.Try(_iomEnergyFilter.IsAvailable, typeof(EnergyFilterException), x => ErrorCodes.OverrideCOMMessage(x, nameof(IsAvailable)));

        public string Name => COMUtils.Try(() => _iomEnergyFilter.Name, typeof(EnergyFilterException), x => ErrorCodes.OverrideCOMMessage(x, nameof(Name)));
    }

    /// <summary>An energy filter of the first interface generation.</summary>
    public class EnergyFilter : DisposableObjectBase, IEnergyFilter
    {
        private readonly IOM.IEnergyFilter _iomEnergyFilter;

        public EnergyFilter(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IOM.IEnergyFilter iomEnergyFilter)
            : base(disposeStack)
        {
            _iomEnergyFilter = iomEnergyFilter.ThrowWhenNull(nameof(iomEnergyFilter));
        }

        public bool IsAvailable => COMUtils.Try(_iomEnergyFilter.IsAvailable, typeof(EnergyFilterException), x => ErrorCodes.OverrideCOMMessage(x, nameof(IsAvailable)));

        public string Name => COMUtils.Try(() => _iomEnergyFilter.Name, typeof(EnergyFilterException), x => ErrorCodes.OverrideCOMMessage(x, nameof(Name)));
    }

    /// <summary>The probe corrector of the IOM4 optics.</summary>
    public class ProbeCorrector : DisposableObjectBase, IProbeCorrector
    {
        public ProbeCorrector(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomOpticsRCW.IOptics3 iomOptics)
            : base(disposeStack)
        {
        }
    }
}
