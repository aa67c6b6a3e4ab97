using System;
using System.Collections.Generic;
using Rendario;
using Rendario.Applications.Common.Omp.Interface;

namespace TemApp.OneOmp.Generic
{
    /// <summary>The autoloader of an instrument that has none: no slots, every request refused.</summary>
    public sealed class UnAvailableAutoLoader : IAutoloader
    {
        public static IAutoloader Instance { get; } = new UnAvailableAutoLoader();

        private UnAvailableAutoLoader()
        {
        }

        public bool IsAvailable => false;

        public int NumberOfCassetteSlots => 0;

        public int? LoadedSlot => null;

        public CassetteSlotStatus GetSlotStatus(int slot) => throw NotAvailable();

        public void LoadCartridge(int slot) => throw NotAvailable();

        public void UnloadCartridge() => throw NotAvailable();

        private static OmpException NotAvailable() => new OmpException("The autoloader is not available.");
    }

    /// <summary>The temperature control of an instrument that has none: no dewars.</summary>
    public sealed class UnAvailableTemperatureControl : ITemperatureControl
    {
        public static ITemperatureControl Instance { get; } = new UnAvailableTemperatureControl();

        private UnAvailableTemperatureControl()
        {
        }

        public IList<IDewar> Dewars { get; } = new IDewar[0];
    }

    /// <summary>The vibration isolation of an instrument that has none: its state is unknown and never changes.</summary>
    public sealed class UnAvailableIntegratedVibrationIsolationSystem : IIntegratedVibrationIsolationSystem
    {
        public static IIntegratedVibrationIsolationSystem Instance { get; } = new UnAvailableIntegratedVibrationIsolationSystem();

        private UnAvailableIntegratedVibrationIsolationSystem()
        {
        }

        public IvisState State => IvisState.Unknown;

        public event EventHandler<EventArgs<IvisState>> StateChanged
        {
            add { }
            remove { }
        }
    }

    /// <summary>The enclosure door of an instrument without an automated enclosure.</summary>
    public sealed class UnAvailableUserDoorHatch : IUserDoorHatch
    {
        public static IUserDoorHatch Instance { get; } = new UnAvailableUserDoorHatch();

        private UnAvailableUserDoorHatch()
        {
        }
    }

    /// <summary>The offloading handler used while the application registers none.</summary>
    public sealed class UnAvailableOffloadingHandler : IOffloadingHandler
    {
        public static IOffloadingHandler Instance { get; } = new UnAvailableOffloadingHandler();

        private UnAvailableOffloadingHandler()
        {
        }
    }
}
