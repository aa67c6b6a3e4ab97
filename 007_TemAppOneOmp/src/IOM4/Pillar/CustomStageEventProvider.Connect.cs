using System;
using System.Runtime.InteropServices.ComTypes;

namespace TemApp.OneOmp.IOM4.Pillar
{
    internal sealed partial class CustomStageEventProvider
    {
        /// <summary>
        /// Finds the stage's connection point of IStageEvents and advises a sink whose delegates
        /// call this provider's handlers; the sink's cookie is kept for Unadvise. A stage that is no
        /// longer alive has nothing to connect to.
        /// </summary>
        private void Connect()
        {
            if (!(_connectionPointContainer.Target is IConnectionPointContainer container))
            {
                throw new ObjectDisposedException(nameof(IomStageRCW.IStage));
            }

            var eventsGuid = typeof(IomStageRCW.IStageEvents).GUID;
            container.FindConnectionPoint(ref eventsGuid, out IConnectionPoint connectionPoint);

            var sinkHelper = new CustomSinkHelper
            {
                StateChangedDelegate = StateChangedHandler,
                PositionChangedDelegate = PositionChangedHandler,
                HolderDetectedDelegate = HolderDetectedHandler,
                CableDetectedDelegate = CableDetectedHandler,
                SelectHolderDelegate = SelectHolderHandler,
                SelectedHolderChangedDelegate = SelectedHolderChangedHandler,
                RemoveHolderDelegate = RemoveHolderHandler,
                ConnectCableDelegate = ConnectCableHandler
            };
            connectionPoint.Advise(sinkHelper, out sinkHelper.Cookie);

            lock (this)
            {
                _sinkHelper = sinkHelper;
                _connectionPoint = connectionPoint;
            }
        }
    }
}
