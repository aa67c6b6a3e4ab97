/*
 * Chooses and connects the instrument implementation for the OneOmp layer. The constructor
 * registers the candidate constructors (only one here), builds the platform access they share and
 * pushes a Destroy wrapper onto the dispose stack. IsSupported probes a throwaway instance built
 * on a default configuration. Create then builds every candidate from the caller's configuration
 * and keeps the first one that connects in Instrument. Destroy releases platform access and that
 * instrument.
 */
namespace TemApp.OneOmp {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using global::Rendario.Applications.Common.Logging;
    using global::Rendario.Applications.Common.Omp.Base;
    using global::Rendario.Applications.Common.Omp.Interface;
    using global::Rendario.Applications.Common.Types;
    using global::TemApp.Core.Utilities.Dispose;
    using global::TemApp.Core.Utilities.Extensions;
    using global::TemApp.Core.Utilities.Interfaces;
    using global::TemApp.Core.Utilities.Tasks;
    using global::TemApp.OneOmp.Base;
    using global::TemApp.OneOmp.Generic;
    using global::TemApp.OneOmp.IOM4;
    using global::TemApp.OneOmp.Interfaces;

    public sealed class InstrumentFactory : DisposableObjectBase, IInstrumentFactory {
        private static ILogMessage Log { get; } = new LogMessage(Constants.LogOriginator, typeof(InstrumentFactory));

        private IInstrument Instrument { get; set; }

        private IPlatformAccess PlatformAccess { get; set; }

        /// <summary>
        /// Ordered list of candidate constructors; Create tries them in this order, so earlier
        /// entries win when more than one could connect.
        /// </summary>
        private List<Func<InstrumentConstructorArgs, InstrumentBase>> AvailableInstruments { get; } = new List<Func<InstrumentConstructorArgs, InstrumentBase>>();

        public InstrumentFactory(IDisposeStack disposeStack, IFileSystemProvider fileSystemProvider = null, IConfigHelper configHelper = null) : base(disposeStack) {
            AvailableInstruments.Add(args => new Instrument(args));

            InitializePlatform(fileSystemProvider, configHelper);

            // Wraps Destroy as a disposable on the stack, so disposing the stack can also release
            // what this factory created.
            DisposeStack.Push(new DisposableAction(Destroy));
        }

        private void InitializePlatform(IFileSystemProvider fileSystemProvider = null, IConfigHelper configHelper = null) {
            PlatformAccess = new PlatformAccess(DisposeStack, fileSystemProvider, configHelper);
        }

        private Result IsSupported() {
            var minimumVersion = Constants.TEM710;

            // The probe uses a fresh OmpConfigurationBase because the caller's configuration is
            // only supplied later, to Create. The tuple goes through the implicit conversion of
            // InstrumentConstructorArgs.
            var instrument = new Instrument((DisposeStack, (IOmpConfiguration)new OmpConfigurationBase(), PlatformAccess));
            try {
                var result = instrument.InstrumentConnectionItf.Connect();
                if (!result.Succeeded) {
                    return Result.Failed("Can not connect to IOM4 Instrument (" + result.Message + ")");
                }

                // A server at 7.9 fails because 9 < 10, while any 7.10.x.y passes.
                if (instrument.InstrumentItf.Configuration.TemServerVersion < minimumVersion) {
                    return Result.Failed($"Current TEM server version ({instrument.InstrumentItf.Configuration.TemServerVersion}) is not supported by OneOMP (>= {minimumVersion}).");
                }

                return Result.Ok();
            } finally {
                // The finally block releases the probe on success, after a failed connect or
                // version check, and on an exception.
                DisposeStack.DisposeItem(instrument);
            }
        }


        private IInstrument Create(IOmpConfiguration ompConfiguration) {
            // Every candidate is built up front, so each one's Details.Id can be logged before any
            // connection attempt.
            var instruments = AvailableInstruments
                .Select(constructor => constructor(
                    (DisposeStack, ompConfiguration, PlatformAccess)))
                .ToList();

            var instrumentIds = instruments.Select(x => x.InstrumentConnectionItf.Details.Id).ToArray();
            Log.Developer2.Information(
                "Trying to find a matching IInstrument implementation in following order:" + Environment.NewLine +
                instrumentIds.ToDelimitedString(", "));

            foreach (var instrumentId in instrumentIds) {
                var currentInstrument = instruments.FirstOrDefault(x => x.InstrumentConnectionItf.Details.Id == instrumentId);
                if (currentInstrument == null) {
                    throw new ArgumentException(instrumentId + " is not a valid " + nameof(Instrument));
                }

                var result = currentInstrument.InstrumentConnectionItf.Connect();
                // On the first successful connect, every other candidate is disposed and the
                // winner is stored in Instrument, where Destroy later finds it.
                if (result.Succeeded) {
                    //Dispose non used instruments
                    foreach (var instrument in instruments.Except(new[] { currentInstrument })) {
                        DisposeStack.TryDispose(instrument);
                    }

                    Log.Developer2.Information("Using " + currentInstrument.InstrumentConnectionItf.Details.Id + ", " + currentInstrument.InstrumentConnectionItf.Details.Description + ".");
                    Log.Developer2.Information($"TEMVersion: {currentInstrument.InstrumentItf.Configuration.TemServerVersion}.");

                    return Instrument = currentInstrument;
                }

                Log.Developer2.Information(
                    "Instrument " + currentInstrument.InstrumentConnectionItf.Details.Id + ", " + currentInstrument.InstrumentConnectionItf.Details.Description + " can not connect." + Environment.NewLine +
                    "\t" + result.Message);
                // A candidate that fails to connect is disposed at once and the loop moves on; the
                // log line above carries its failure reason.
                DisposeStack.TryDispose(currentInstrument);
            }

            // Reached only when no candidate connected; OneOmpFactory turns this into a
            // NotSupportedException.
            throw new InvalidOperationException("Not able to use an " + nameof(Instrument) + " implementation");
        }

        private void Destroy() {
            // Returns early until Create has stored an instrument. After that it releases platform
            // access, then the instrument, clearing each field so a second call returns at once.
            if (Instrument == null) {
                return;
            }

            DisposeStack.TryDispose(PlatformAccess);
            PlatformAccess = null;

            DisposeStack.TryDispose(Instrument);
            Instrument = null;
        }

        #region Implementation of IInstrumentFactory

        IInstrument IInstrumentFactory.Instrument {
            get {
                return Instrument;
            }
        }

        Result IInstrumentFactory.IsSupported() {
            return IsSupported();
        }

        IInstrument IInstrumentFactory.Create(IOmpConfiguration ompConfiguration) {
            return Create(ompConfiguration);
        }

        void IInstrumentFactory.Destroy() {
            Destroy();
        }

        #endregion
    }
}
