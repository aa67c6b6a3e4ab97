/*
 * Wraps the IOM IVIS COM object for the generic vibration isolation base. The constructor
 * subscribes to the COM StateChanged event and registers the unsubscription with DisposeStack.
 * State reads and each incoming event are converted with ToOmpIvisState, and events are raised
 * through RaiseStateChanged.
 */
using Rendario.Applications.Common.Omp.Interface;
using IomIVISRCW;
using TemApp.Core.Utilities.COMUtils;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4
{
    public class IntegratedVibrationIsolationSystem : IntegratedVibrationIsolationSystemBase<IIVIS>
    {
        public IntegratedVibrationIsolationSystem(
            IDisposeStack disposeStack,
            IPlatformAccess platformAccess,
            IInstrument instrument,
            IIVIS iomIntegratedVibrationIsolationSystem)
            : base(disposeStack, platformAccess, instrument, iomIntegratedVibrationIsolationSystem)
        {
            // Construction fails if the COM object does not expose the event interface.
            var events = iomIntegratedVibrationIsolationSystem.As<IIVISEvents_Event>().ThrowWhenNull("IOMIIVISEvents");
            SubscribeToEvents(events);
        }

        protected override IvisState State => IOMIntegratedVibrationIsolationSystem.State.ToOmpIvisState();

        private void SubscribeToEvents(IIVISEvents_Event events)
        {
            DisposeStack.Push(events.Associate(e => e.StateChanged += OnStateChanged, e => e.StateChanged -= OnStateChanged));
        }

        private void OnStateChanged(enIVISState val)
        {
            RaiseStateChanged(val.ToOmpIvisState());
        }
    }
}
