using System;
using Rendario;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4.Pillar
{
    /// <summary>
    /// Base of the specimen holder loadings of the stage: the holder selected, its safety limits
    /// (the keep-away distance of the app setting "KeepAwayDistance", metres), and the selection
    /// changes the stage tells of through its connection point, raised on the event dispatcher.
    /// </summary>
    public abstract class SpecimenHolderLoading : DisposableObjectBase, ISpecimenHolderLoading
    {
        protected SpecimenHolderLoading(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomStageRCW.IStage iomStage)
            : base(disposeStack)
        {
            PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
            Instrument = instrument.ThrowWhenNull(nameof(instrument));
            IOMStage = iomStage.ThrowWhenNull(nameof(iomStage));

            var stageEvents = new CustomStageEventProvider(iomStage);
            DisposeStack.Push(stageEvents);
            stageEvents.Associate(DisposeStack, e => e.SelectedHolderChanged += OnSelectedHolderChanged, e => e.SelectedHolderChanged -= OnSelectedHolderChanged);
        }

        protected IPlatformAccess PlatformAccess { get; }

        protected IInstrument Instrument { get; }

        protected IomStageRCW.IStage IOMStage { get; }

        private event EventHandler<EventArgs<ISpecimenHolder>> SelectedHolderChanged;

        /// <summary>The holder selected, or null while none is.</summary>
        ISpecimenHolder ISpecimenHolderLoading.SelectedSpecimenHolder =>
            COMUtils.Try(() => ToSpecimenHolder(IOMStage.SelectedSpecimenHolder), typeof(StageException), x => ErrorCodes.OverrideCOMMessage(x, "SelectedSpecimenHolder"));

        ISpecimenHolderSafety ISpecimenHolderLoading.SpecimenHolderSafety =>
            new SpecimenHolderSafety(PlatformAccess.ConfigHelper.GetAppSetting(Constants.AppSettingsKeepAwayDistanceConfigKey, Constants.DefaultKeepAwayDistance));

        event EventHandler<EventArgs<ISpecimenHolder>> ISpecimenHolderLoading.SelectedHolderChanged
        {
            add => SelectedHolderChanged += value;
            remove => SelectedHolderChanged -= value;
        }

        private void OnSelectedHolderChanged(string name)
        {
            var holder = ToSpecimenHolder(IOMStage.SelectedSpecimenHolder);
            PlatformAccess.EventDispatcher.Post(() => SelectedHolderChanged?.Invoke(this, new EventArgs<ISpecimenHolder>(holder)));
        }

        private static ISpecimenHolder ToSpecimenHolder(IomStageRCW.SpecimenHolder holder)
        {
            return holder == null
                ? null
                : new SpecimenHolder(holder.Name, holder.Type.ToOmpHolder(), holder.AxisType.ToOmpHolderAxisType(), holder.AxisMovement.ToOmpHolderAxisMovement());
        }
    }

    /// <summary>A specimen holder of the stage: its name, type, tilt axes and how its second axis moves.</summary>
    public class SpecimenHolder : ISpecimenHolder
    {
        public SpecimenHolder(string name, Holder type, HolderAxisType axisType, HolderAxisMovement axisMovement)
        {
            Name = name;
            Type = type;
            AxisType = axisType;
            AxisMovement = axisMovement;
        }

        public string Name { get; }

        public Holder Type { get; }

        public HolderAxisType AxisType { get; }

        public HolderAxisMovement AxisMovement { get; }

        public override string ToString() => $"{Name} ({Type}, axes {AxisType}, {AxisMovement})";
    }

    /// <summary>The safety limits of the holder in the stage.</summary>
    public class SpecimenHolderSafety : ISpecimenHolderSafety
    {
        public SpecimenHolderSafety(double keepAwayDistance)
        {
            KeepAwayDistance = keepAwayDistance;
        }

        public double KeepAwayDistance { get; }
    }
}
