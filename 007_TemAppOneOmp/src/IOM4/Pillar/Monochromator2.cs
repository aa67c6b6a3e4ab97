/*
 * Reports the monochromator's state through the base monochromator class. The instrument's state
 * enumeration is translated into the application's MonochromatorState both when the state is read
 * and when the StateChanged event fires. The constructor requires the event interface and
 * subscribes at once, pushing the paired add and remove handlers onto the dispose stack.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Types;
using TemApp.Core.Utilities;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4.Pillar
{
    public class Monochromator2 : MonochromatorBase<IomMonochromatorRCW.IMonochromator2>
    {
        public Monochromator2(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomMonochromatorRCW.IMonochromator2 iomMonochromator) : base(disposeStack, platformAccess, instrument, iomMonochromator)
        {
            // Construction fails here when the monochromator does not expose its event interface.
            var events = IOMMonochromator.As<IomMonochromatorRCW.IMonochromatorEvents_Event>().ThrowWhenNull("IOMIMonochromatorEvents");
            SubscribeToEvents(events);
        }

        /// <summary>
        /// Read from the instrument on every access; it is not cached.
        /// </summary>
        protected override MonochromatorState State => IOMMonochromator.State.ToOmpMonochromatorState();

        private void SubscribeToEvents(IomMonochromatorRCW.IMonochromatorEvents_Event events)
        {
            // OnDissociate removes the one handler that OnAssociate adds, so the two must stay in
            // step.
            DisposeStack.Push(events.Associate(OnAssociate, OnDissociate));

            void OnAssociate(IomMonochromatorRCW.IMonochromatorEvents_Event source)
            {
                source.StateChanged += OnStateChanged;
            }

            void OnDissociate(IomMonochromatorRCW.IMonochromatorEvents_Event source)
            {
                source.StateChanged -= OnStateChanged;
            }
        }

        private void OnStateChanged(IomMonochromatorRCW.enMonochromatorState state)
        {
            RaiseStateChanged(state.ToOmpMonochromatorState());
        }
    }
}
