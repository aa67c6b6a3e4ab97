using Rendario;
using Rendario.Applications.Common.Omp.Interface;
using System;
using TemApp.Core.Utilities.CacheableObjects;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4;
using TemApp.OneOmp.IOM4.Pillar;

namespace TemApp.OneOmp.Base
{
    /// <summary>
    /// Abstract class for specimen loading, it is composed of two other abstract being the user door hatch and the specimen holder detection. 
    /// The generic type corresponds to the stage IOM kind. 
    /// Implements IAutomatedSpecimenHolderLoading
    /// </summary>
    /// <typeparam name="TIOMIStage">Generic type representing a IOM IStage</typeparam>
    public abstract class AutomatedSpecimenHolderLoadingBase<TIOMIStage> : SpecimenHolderLoading, IAutomatedSpecimenHolderLoading where TIOMIStage : class
    {
        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="disposeStack">The dispose stack</param>
        /// <param name="platformAccess">The platform access</param>
        /// <param name="instrument">The instrument</param>
        /// <param name="iomStage">The IOM interface corresponding this specimen loading</param>
        protected AutomatedSpecimenHolderLoadingBase(IDisposeStack disposeStack, IPlatformAccess platformAccess,
            IInstrument instrument, TIOMIStage iomStage) : base(disposeStack, platformAccess, instrument, iomStage as IomStageRCW.IStage)
        {
            // The same object is passed to the base as an IStage and kept here as an
            // ISpecimenHolderExchange, so the stage object must implement both interfaces. The
            // "as" cast yields null rather than throwing when it does not.
            IOMISpecimenHolderExchange = iomStage as IomStageRCW.ISpecimenHolderExchange;
            // The check fails construction at once when the stage lacks the exchange interface.
            // Without it the null would only surface later as a NullReferenceException inside a
            // derived class.
            IOMISpecimenHolderExchange.ThrowWhenNull(nameof(IOMISpecimenHolderExchange));
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Raises state changed event in GUI thread
        /// </summary>
        /// <param name="state">new state</param>
        protected void RaiseStateChanged(AutomatedSpecimenHolderLoadingState state)
        {
            // Handlers run later on the dispatcher rather than on the calling thread, which may be
            // a hardware or COM callback thread. Subscribers therefore see the state after this
            // method returns, at high priority.
            PlatformAccess.EventDispatcher.Post(() => {
                // The null-conditional invoke means a state raised with no subscribers is dropped
                // silently. The subscriber list is read when the posted action runs, not when it
                // is posted.
                StateChanged?.Invoke(this, new EventArgs<AutomatedSpecimenHolderLoadingState>(state));
            }, Core.Utilities.Dispatchers.DispatcherPriority.High);
        }
        #endregion
        #region Abstract methods / properties
        /// <summary>
        /// Method for calling Specimen loading BeginInsert IOM
        /// </summary>
        protected abstract void BeginInsert();
        /// <summary>
        /// Method for calling Specimen loading WaitForInsert IOM
        /// </summary>
        protected abstract void WaitForInsert();
        /// <summary>
        /// Method for calling Specimen loading BeginRetract IOM
        /// </summary>
        protected abstract void BeginRetract();
        /// <summary>
        /// Method for calling Specimen loading WaitForRetract IOM
        /// </summary>
        protected abstract void WaitForRetract();
        /// <summary>
        /// State of the specimen loading
        /// </summary>
        protected abstract AutomatedSpecimenHolderLoadingState State { get; }
        /// <summary>
        /// The clamshell
        /// </summary>
        protected abstract IUserDoorHatch ClamshellDoor { get; }
        /// <summary>
        /// The presence detection
        /// </summary>
        protected abstract ISpecimenHolderPresenceDetection PresenceDetection { get; }
        /// <summary>
        /// The specimen holder id
        /// </summary>
        protected abstract ISpecimenHolderId SpecimenHolderId { get; }
        #endregion

        #region Protected properties
        /// <summary>
        /// The IOM specimen Holder
        /// </summary>
        protected IomStageRCW.ISpecimenHolderExchange IOMISpecimenHolderExchange { get; }
        #endregion

        #region IAutomatedStageLoading

        /// <summary>
        /// State changed event
        /// </summary>
        event EventHandler<EventArgs<AutomatedSpecimenHolderLoadingState>> IAutomatedSpecimenHolderLoading.StateChanged
        {
            // The interface event forwards to the private event, so handlers added through the
            // interface are the ones RaiseStateChanged invokes.
            add { StateChanged += value; }
            remove { StateChanged -= value; }
        }
        /// <summary>
        /// The event is kept private so that derived classes can raise it only through
        /// RaiseStateChanged, and so only on the dispatcher.
        /// </summary>
        private event EventHandler<EventArgs<AutomatedSpecimenHolderLoadingState>> StateChanged;

        /// <summary>
        /// Begin insert the holder
        /// </summary>
        void IAutomatedSpecimenHolderLoading.BeginInsert()
        {
            // Every interface member is routed through COMUtils.Try with StageException, so COM
            // failures reach callers as stage errors. ErrorCodes.OverrideCOMMessage supplies the
            // message for each one.
            COMUtils.Try(BeginInsert, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x));
        }

        /// <summary>
        /// Waits until the holder is inserted
        /// </summary>
        void IAutomatedSpecimenHolderLoading.WaitForInsert()
        {
            // The wait is wrapped separately from its Begin call, so a failure while waiting is
            // reported as its own StageException.
            COMUtils.Try(WaitForInsert, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x));
        }

        /// <summary>
        /// Begin to retract the holder
        /// </summary>
        void IAutomatedSpecimenHolderLoading.BeginRetract()
        {
            // Retract follows the same begin/wait split as insert, so callers must call
            // WaitForRetract to know the motion finished.
            COMUtils.Try(BeginRetract, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x));
        }

        /// <summary>
        /// Waits until the holder is retracted
        /// </summary>
        void IAutomatedSpecimenHolderLoading.WaitForRetract()
        {
            COMUtils.Try(WaitForRetract, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x));

        }

        /// <summary>
        /// The state of the holder loading
        /// </summary>
        AutomatedSpecimenHolderLoadingState IAutomatedSpecimenHolderLoading.State => COMUtils.Try(() => State, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// Interface for the User door hatch
        /// </summary>
        IUserDoorHatch IAutomatedSpecimenHolderLoading.ClamshellDoor => COMUtils.Try(() => ClamshellDoor, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// Inteface for the Specimen Holder presence detection
        /// </summary>
        ISpecimenHolderPresenceDetection IAutomatedSpecimenHolderLoading.PresenceDetection => COMUtils.Try(() => PresenceDetection, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x));

        /// <summary>
        /// Interface for the Specimen holder identifier
        /// </summary>
        ISpecimenHolderId IAutomatedSpecimenHolderLoading.SpecimenHolderId => COMUtils.Try(() => SpecimenHolderId, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x));

        #endregion
    }
}
