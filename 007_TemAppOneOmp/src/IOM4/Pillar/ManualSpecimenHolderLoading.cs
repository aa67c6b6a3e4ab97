/*
 * Adapts the stage's manual specimen holder loading to the base loading class. Stage events are
 * relayed to the base class's raise methods, and holder lists are converted into SpecimenHolder
 * objects. Detection flags and the insert and cable setters pass straight through to the stage.
 * The constructor requires the stage's event interface and subscribes at once. Selecting a holder
 * by name looks it up again among the stage's current selectable holders and hands the stage's own
 * object back to the stage.
 */
using System;
using System.Collections.Generic;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4.Extensions;

namespace TemApp.OneOmp.IOM4.Pillar
{
    public class ManualSpecimenHolderLoading : ManualSpecimenHolderLoadingBase<IomStageRCW.IStage>
    {
        public ManualSpecimenHolderLoading(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomStageRCW.IStage iomStage) : base(disposeStack, platformAccess, instrument, iomStage)
        {
            // Construction fails here when the stage object does not expose the event interface,
            // before any subscription is attempted.
            IOMStageEvents = iomStage.As<IomStageRCW.IStageEvents_Event>().ThrowWhenNull("IOMIStageEvents");
            SubscribeToEvents();
        }

        private IomStageRCW.IStageEvents_Event IOMStageEvents { get; }

        private void SubscribeToEvents()
        {
            // The returned association is pushed on the dispose stack. OnDissociate removes
            // exactly the five handlers that OnAssociate adds, so both lists must change together
            // when an event is added.
            DisposeStack.Push(IOMStageEvents.Associate(OnAssociate, OnDissociate));

            void OnAssociate(IomStageRCW.IStageEvents_Event source)
            {
                source.HolderDetected += OnHolderDetected;
                source.CableDetected += OnCableDetected;
                source.ConnectCable += OnConnectCable;
                source.SelectHolder += OnSelectHolder;
                source.RemoveHolder += OnRemoveHolder;
            }

            void OnDissociate(IomStageRCW.IStageEvents_Event source)
            {
                source.HolderDetected -= OnHolderDetected;
                source.CableDetected -= OnCableDetected;
                source.ConnectCable -= OnConnectCable;
                source.SelectHolder -= OnSelectHolder;
                source.RemoveHolder -= OnRemoveHolder;
            }
        }

        /// <summary>
        /// Each handler only forwards its argument, unconverted, to the matching base class raise
        /// method.
        /// </summary>
        private void OnHolderDetected(bool value)
        {
            RaiseHolderDetected(value);
        }

        private void OnCableDetected(bool value)
        {
            RaiseCableDetected(value);
        }

        private void OnConnectCable()
        {
            RaiseConnectCable();
        }

        private void OnSelectHolder(bool value)
        {
            RaiseSelectHolder(value);
        }

        private void OnRemoveHolder()
        {
            RaiseRemoveHolder();
        }

        /// <summary>
        /// Built once and cached under the property name, so later reads return the same list. Each
        /// stage holder is copied into a new SpecimenHolder, with its name, type, axis type and
        /// axis movement converted.
        /// </summary>
        protected override IEnumerable<ISpecimenHolder> AvailableSpecimenHolders => CacheProperty(() =>
        {
            var availableSpecimenHolders = new List<ISpecimenHolder>();
            foreach (IomStageRCW.SpecimenHolder holder in (IomStageRCW.ISpecimenHolderCollection)IOMStage.AvailableSpecimenHolders)
                availableSpecimenHolders.Add(new SpecimenHolder(holder.Name,
                    holder.Type.ToOmpHolder(), holder.AxisType.ToOmpHolderAxisType(),
                    holder.AxisMovement.ToOmpHolderAxisMovement()));

            return availableSpecimenHolders;
        }, nameof(AvailableSpecimenHolders));

        protected override IEnumerable<ISpecimenHolder> SelectableSpecimenHolders
        {
            get
            {
                // Unlike the available list, this is not cached. Every enumeration reads the
                // stage's selectable holders again, lazily, and converts them the same way.
                foreach (IomStageRCW.SpecimenHolder holder in (IomStageRCW.ISpecimenHolderCollection)IOMStage.SelectableSpecimenHolders)
                    yield return new SpecimenHolder(holder.Name,
                        holder.Type.ToOmpHolder(), holder.AxisType.ToOmpHolderAxisType(),
                        holder.AxisMovement.ToOmpHolderAxisMovement());
            }
        }

        protected override bool IsHolderDetected => IOMStage.IsHolderDetected;
        protected override bool IsCableDetected => IOMStage.IsCableDetected;
        protected override bool InSelectHolderState => IOMStage.InSelectHolderState;

        /// <summary>
        /// Write-only: the value is handed to the stage and no local copy is kept.
        /// </summary>
        protected override bool HolderInserted
        {
            set => IOMStage.HolderInserted = value;
        }

        protected override bool CableConnected
        {
            set => IOMStage.CableConnected = value;
        }

        protected override void SelectSpecimenHolder(ISpecimenHolder specimenHolder)
        {
            var found = false;
            foreach (IomStageRCW.SpecimenHolder holder in (IomStageRCW.ISpecimenHolderCollection)IOMStage.SelectableSpecimenHolders)
            {
                // Names are compared with the invariant culture and case ignored, so "Abc" matches
                // "ABC". The first match is passed to the stage and the search stops.
                if (string.Equals(holder.Name, specimenHolder.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    var iomSpecimenHolder = holder;

                    IOMStage.SelectSpecimenHolder(iomSpecimenHolder);

                    found = true;
                    break;
                }
            }

            // Thrown only after the whole list has been scanned with no name match, which includes
            // the case of an empty list.
            if (!found)
                throw new StageException("Specimen holder is not in the list of selectable holders.");
        }
    }
}
