/*
 * Keeps the specimen stage's position for callers. The constructor reads the server's position
 * once, then subscribes to the stage's position-changed events so that each event replaces the
 * cached value. Event updates and reads of Position share one lock around _position. The
 * holder-loading object is handed out through CacheProperty and built from the same platform,
 * instrument and server stage.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.SharedObjects;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Pillar
{
    /// <summary>
    /// The specimen stage of the IOM4 server. The position is read from the server once and then
    /// followed through the stage's position events. Holders are loaded by hand: the stage's holder
    /// loading is the manual one.
    /// </summary>
    public class Stage : DisposableObjectBase, IStage
    {
        /// <summary>
        /// Guards _position between the event handler and readers of Position.
        /// </summary>
        private readonly object _lock = new object();
        private readonly IPlatformAccess _platformAccess;
        private readonly IInstrument _instrument;
        private readonly IomStageRCW.IStage _iomStage;
        private StagePosition _position;

        public Stage(IDisposeStack disposeStack, IInstrument instrument, IPlatformAccess platformAccess, IomStageRCW.IStage iomStage)
            : base(disposeStack)
        {
            _instrument = instrument.ThrowWhenNull(nameof(instrument));
            _platformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            _iomStage = iomStage.ThrowWhenNull(nameof(iomStage));

            // Seeds the cached position so that Position has a value before the first event. The
            // read goes through COMUtils.Try with StageException as the exception type and a
            // message override naming Position.
            _position = ToStagePosition(COMUtils.Try(() => iomStage.Position, typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x, nameof(Position))));
            var stageEvents = new CustomStageEventProvider(iomStage);
            // The event provider goes on the same dispose stack as the handler registration that
            // Associate adds next.
            DisposeStack.Push(stageEvents);
            stageEvents.Associate(DisposeStack, e => e.PositionChanged += OnPositionChanged, e => e.PositionChanged -= OnPositionChanged);
        }

        public StagePosition Position
        {
            get
            {
                lock (_lock)
                {
                    return _position;
                }
            }
        }

        public ISpecimenHolderLoading SpecimenHolderLoading => CacheProperty(() =>
            new ManualSpecimenHolderLoading(DisposeStack, _platformAccess, _instrument, _iomStage));

        /// <summary>
        /// The conversion runs outside the lock, so the COM reads and the release never hold it.
        /// </summary>
        private void OnPositionChanged(IomStageRCW.StagePosition position)
        {
            var stagePosition = ToStagePosition(position);
            lock (_lock)
            {
                _position = stagePosition;
            }
        }

        /// <summary>
        /// Copies the five axes into the model's StagePosition and then releases the COM object, so
        /// the argument must not be used after this call.
        /// </summary>
        private static StagePosition ToStagePosition(IomStageRCW.IStagePosition position)
        {
            var stagePosition = new StagePosition { X = position.x, Y = position.y, Z = position.z, AlphaTilt = position.a, BetaTilt = position.b };
            position.ReleaseCOMInstance();
            return stagePosition;
        }
    }
}
