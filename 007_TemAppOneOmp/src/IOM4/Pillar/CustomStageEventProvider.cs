/*
 * Receives stage events from the COM stage through a connection point and raises them as .NET
 * events of the IStageEvents_Event interface. A nested sink object implements the COM callback
 * interface and forwards each callback to a delegate field. The outer class raises its public
 * events through its private handler methods, and each handler does nothing when nobody is
 * subscribed. The constructor keeps only a weak reference to the stage's connection-point
 * container and then calls Connect. Dispose calls Disconnect, which clears every sink delegate so
 * late callbacks become no-ops, then unadvises the sink with its cookie and releases the
 * connection point.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Pillar
{
    internal sealed partial class CustomStageEventProvider : System.IDisposable, IomStageRCW.IStageEvents_Event
    {
        /// <summary>
        /// A weak reference with trackResurrection false, so holding this provider does not keep
        /// the COM stage alive.
        /// </summary>
        private WeakReference _connectionPointContainer;
        private IConnectionPoint _connectionPoint;
        private CustomSinkHelper _sinkHelper;

        public event IomStageRCW.IStageEvents_StateChangedEventHandler StateChanged;
        public event IomStageRCW.IStageEvents_PositionChangedEventHandler PositionChanged;
        public event IomStageRCW.IStageEvents_HolderDetectedEventHandler HolderDetected;
        public event IomStageRCW.IStageEvents_CableDetectedEventHandler CableDetected;
        public event IomStageRCW.IStageEvents_SelectHolderEventHandler SelectHolder;
        public event IomStageRCW.IStageEvents_SelectedHolderChangedEventHandler SelectedHolderChanged;
        public event IomStageRCW.IStageEvents_RemoveHolderEventHandler RemoveHolder;
        public event IomStageRCW.IStageEvents_ConnectCableEventHandler ConnectCable;

        /// <summary>
        /// The stage is cast directly to IConnectionPointContainer, so a stage object that does not
        /// implement it throws InvalidCastException here, before Connect runs.
        /// </summary>
        public CustomStageEventProvider([In] IomStageRCW.IStage stage)
        {
            _connectionPointContainer = new WeakReference((IConnectionPointContainer) stage, false);
            Connect();
        }

        public void Dispose()
        {
            Trace.WriteLine("Disposing customstagesink");
            Disconnect();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The delegates are cleared before unadvising, so a callback that arrives while unadvising
        /// finds null delegates and does nothing.
        /// </summary>
        private void Disconnect()
        {
            _sinkHelper.CableDetectedDelegate = null;
            _sinkHelper.ConnectCableDelegate = null;
            _sinkHelper.HolderDetectedDelegate = null;
            _sinkHelper.PositionChangedDelegate = null;
            _sinkHelper.RemoveHolderDelegate = null;
            _sinkHelper.SelectHolderDelegate = null;
            _sinkHelper.SelectedHolderChangedDelegate = null;
            _sinkHelper.StateChangedDelegate = null;

            try
            {
                lock (this)
                {
                    // A null connection point means there is nothing to unadvise, so the method
                    // returns without touching COM.
                    if (_connectionPoint == null)
                    {
                        return;
                    }

                    // The sink's cookie identifies the subscription at the connection point; the
                    // COM proxy is released only after the Unadvise call.
                    _connectionPoint.Unadvise(_sinkHelper.Cookie);
                    if (Marshal.IsComObject(_connectionPoint))
                        Marshal.ReleaseComObject(_connectionPoint);
                }
            }
            catch (Exception)
            {
                // Disconnecting is best effort.
            }
        }

        private void CableDetectedHandler(bool detected) => CableDetected?.Invoke(detected);

        private void ConnectCableHandler() => ConnectCable?.Invoke();

        private void HolderDetectedHandler(bool detected) => HolderDetected?.Invoke(detected);

        /// <summary>
        /// The incoming position is a COM object, so it is released on both paths; with no
        /// subscribers it is released without being read.
        /// </summary>
        private void PositionChangedHandler(IomStageRCW.StagePosition position)
        {
            if (PositionChanged == null)
            {
                if (Marshal.IsComObject(position))
                    Marshal.ReleaseComObject(position);
                return;
            }

            // The five axes x, y, z, a and b are copied into a new StagePositionClass before the
            // source is released, so subscribers get an object that stays valid after the incoming
            // COM object is freed.
            IomStageRCW.IStagePosition source = position;
            var copy = new IomStageRCW.StagePositionClass();
            IomStageRCW.IStagePosition target = copy;
            target.x = source.x;
            target.y = source.y;
            target.z = source.z;
            target.a = source.a;
            target.b = source.b;

            if (Marshal.IsComObject(position))
                Marshal.ReleaseComObject(position);
            PositionChanged?.Invoke(copy);
        }

        private void RemoveHolderHandler() => RemoveHolder?.Invoke();

        private void SelectHolderHandler(bool selectHolder) => SelectHolder?.Invoke(selectHolder);

        private void SelectedHolderChangedHandler(string name) => SelectedHolderChanged?.Invoke(name);

        private void StateChangedHandler(IomStageRCW.enStageState state) => StateChanged?.Invoke(state);

        /// <summary>
        /// The COM-facing sink. Each IStageEvents callback forwards to the matching delegate field,
        /// and a null delegate turns the callback into a no-op.
        /// </summary>
        private sealed class CustomSinkHelper : IomStageRCW.IStageEvents
        {
            
            public IomStageRCW.IStageEvents_StateChangedEventHandler StateChangedDelegate;
            
            public IomStageRCW.IStageEvents_PositionChangedEventHandler PositionChangedDelegate;
            
            public IomStageRCW.IStageEvents_HolderDetectedEventHandler HolderDetectedDelegate;
            
            public IomStageRCW.IStageEvents_CableDetectedEventHandler CableDetectedDelegate;
            
            public IomStageRCW.IStageEvents_SelectHolderEventHandler SelectHolderDelegate;
            
            public IomStageRCW.IStageEvents_SelectedHolderChangedEventHandler SelectedHolderChangedDelegate;
            
            public IomStageRCW.IStageEvents_RemoveHolderEventHandler RemoveHolderDelegate;
            
            public IomStageRCW.IStageEvents_ConnectCableEventHandler ConnectCableDelegate;

            /// <summary>
            /// The value the connection point issues for this sink; Disconnect passes it to
            /// Unadvise.
            /// </summary>
            public int Cookie;

            /// <summary>
            /// Sets the cookie to zero and all eight delegates to null, so the sink forwards
            /// nothing until delegates are assigned.
            /// </summary>
            public CustomSinkHelper()
            {
                Cookie = 0;
                StateChangedDelegate = null;
                PositionChangedDelegate = null;
                HolderDetectedDelegate = null;
                CableDetectedDelegate = null;
                SelectHolderDelegate = null;
                SelectedHolderChangedDelegate = null;
                RemoveHolderDelegate = null;
                ConnectCableDelegate = null;
            }
            
            public void StateChanged(
                [In] IomStageRCW.enStageState state) =>
                StateChangedDelegate?.Invoke(state);
            
            /// <summary>
            /// The position is passed on unchanged; copying and releasing it is left to the outer
            /// PositionChangedHandler.
            /// </summary>
            public void PositionChanged(
                [In] IomStageRCW.StagePosition position) =>
                PositionChangedDelegate?.Invoke(position);
            
            public void HolderDetected(
                [In] bool detected) =>
                HolderDetectedDelegate?.Invoke(detected);
            
            public void CableDetected(
                [In] bool detected) =>
                CableDetectedDelegate?.Invoke(detected);
            
            public void SelectHolder(
                [In] bool selectHolder) =>
                SelectHolderDelegate?.Invoke(selectHolder);
            
            public void SelectedHolderChanged(
                [In] string name) =>
                SelectedHolderChangedDelegate?.Invoke(name);
            
            public void RemoveHolder() => RemoveHolderDelegate?.Invoke();
            
            public void ConnectCable() => ConnectCableDelegate?.Invoke();
        }
    }
}
