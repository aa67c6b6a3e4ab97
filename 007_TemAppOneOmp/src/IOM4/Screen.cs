/*
 * Wraps the IOM IFluScreen2 COM object for the generic screen base. Current values prefer the
 * calibrated reading and fall back to the raw one. The position getter polls the insertion state
 * through ConditionalWait until it maps to a known position, throwing ScreenException otherwise,
 * and SetScreenPosition uses that getter to skip a move that is not needed.
 */
using Rendario.Applications.Common.Omp.Interface;
using IomFluscreenRCW;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;
using TemApp.OneOmp.HelperClasses;

namespace TemApp.OneOmp.IOM4
{
    public class Screen : ScreenBase<IFluScreen2>
    {
        /// <summary>
        /// Internal and writable, so the polling strategy used by ScreenPosition can be replaced.
        /// </summary>
        internal IConditionalWait ConditionalWait = new ConditionalWait();

        public Screen(IDisposeStack disposeStack, IPlatformAccess platformAccess,
            IInstrument instrument,
            IFluScreen2 iomScreen) : base(disposeStack, platformAccess, instrument, iomScreen)
        {
        }

        protected override double MeasureScreenCurrent()
        {
            var lastScreenCurrent = IOMScreen.MeasureScreenCurrent();

            return lastScreenCurrent.IsCalibrated ? lastScreenCurrent.CalibratedScreenCurrent : lastScreenCurrent.RawScreenCurrent;
        }

        protected override ScreenPosition ScreenPosition
        {
            get
            {
                ScreenPosition? screenPosition = null;
                // The lambda assigns screenPosition on every poll, so after the wait it holds the
                // last mapped state. If the wait does not succeed, the exception reports the raw
                // state and the maximum wait in seconds.
                if (ConditionalWait.WaitIf(() => !(screenPosition = IOMScreen.GetInsertionState().ToOmpScreenPosition()).HasValue,
                                           Constants.ScreenPollingMaximumWaitTime,
                                           Constants.ScreenPollingInterval))
                {
                    if (!screenPosition.HasValue)
                    {
                        throw new ScreenException("Screen insertion cannot be null.");
                    }
                    return screenPosition.Value;
                }
                throw new ScreenException($"Screen insertion state remains {IOMScreen.GetInsertionState()} " +
                    $"after waiting for {Constants.ScreenPollingMaximumWaitTime.TotalSeconds} seconds.");
            }
        }

        protected override SmallScreenPosition SmallScreenPosition
        {
            get { return IOMScreen.GetSmallScreenInsertionState().ToOmpSmallScreenPosition(); }
        }

        protected override void SetScreenPosition(ScreenPosition pos)
        {
            // Reading ScreenPosition here may poll and throw; any target other than Retracted
            // calls Insert.
            if (pos == ScreenPosition)
                return;
            if (pos == ScreenPosition.Retracted)
                IOMScreen.Retract();
            else
                IOMScreen.Insert();
        }

        protected override double ScreenCurrent
        {
            get
            {
                // Returns the last measured value without triggering a new measurement, unlike
                // MeasureScreenCurrent.
                var screenCurrent = IOMScreen.LastMeasuredScreenCurrent;
                if (!screenCurrent.IsCalibrated)
                {
                    return screenCurrent.RawScreenCurrent;
                }
                return screenCurrent.CalibratedScreenCurrent;
            }

        }
    }
}
