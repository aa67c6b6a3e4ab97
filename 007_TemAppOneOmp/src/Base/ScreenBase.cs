/*
 * Adapts a server screen object of type TIOMIScreen to IScreen. Derived classes supply the raw
 * reads and the position setter as protected members. The explicit IScreen members run those
 * members inside COMUtils.Try, with ScreenException as the target type and a message override that
 * carries the member's name. Callers that hold IScreen go through this wrapped path, while derived
 * code calls the raw members directly.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4;

namespace TemApp.OneOmp.Base
{
    /// <summary>
    /// Base of the fluorescent screen implementations: it forwards <see cref="IScreen"/> to the
    /// implementation's members, turning server errors into <see cref="ScreenException"/>s.
    /// </summary>
    /// <typeparam name="TIOMIScreen">The server's screen interface.</typeparam>
    public abstract class ScreenBase<TIOMIScreen> : DisposableObjectBase, IScreen where TIOMIScreen : class
    {
        /// <summary>
        /// Each dependency is checked here, so a null one fails at construction rather than at
        /// first use.
        /// </summary>
        protected ScreenBase(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, TIOMIScreen iomScreen)
            : base(disposeStack)
        {
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            IOMScreen = iomScreen.ThrowWhenNull(nameof(iomScreen));
        }

        protected IPlatformAccess PlatformAccess { get; }

        protected IInstrument Instrument { get; }

        protected TIOMIScreen IOMScreen { get; }

        protected abstract double MeasureScreenCurrent();

        protected abstract ScreenPosition ScreenPosition { get; }

        protected abstract SmallScreenPosition SmallScreenPosition { get; }

        protected abstract void SetScreenPosition(ScreenPosition pos);

        protected abstract double ScreenCurrent { get; }

        /// <summary>
        /// Shared wrapper for the getters. The name passed is the member's own, so an error from
        /// ScreenCurrent is reported under "ScreenCurrent".
        /// </summary>
        private T Try<T>(Func<T> get, string name) => COMUtils.Try(get, typeof(ScreenException), x => ErrorCodes.OverrideCOMMessage(x, name));

        #region IScreen

        ScreenPosition IScreen.ScreenPosition => Try(() => ScreenPosition, nameof(ScreenPosition));

        /// <summary>
        /// Written out instead of using Try because the setter returns nothing, so the void form of
        /// COMUtils.Try is needed.
        /// </summary>
        void IScreen.SetScreenPosition(ScreenPosition pos) =>
            COMUtils.Try(() => SetScreenPosition(pos), typeof(ScreenException), x => ErrorCodes.OverrideCOMMessage(x, nameof(SetScreenPosition)));

        SmallScreenPosition IScreen.SmallScreenPosition => Try(() => SmallScreenPosition, nameof(SmallScreenPosition));

        double IScreen.ScreenCurrent => Try(() => ScreenCurrent, nameof(ScreenCurrent));

        double IScreen.MeasureScreenCurrent() => Try(MeasureScreenCurrent, nameof(MeasureScreenCurrent));

        #endregion
    }
}
