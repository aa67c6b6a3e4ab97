// ReSharper disable once CheckNamespace
namespace TemApp.OneOmp {
    using System;
    using System.Diagnostics;

    using global::Rendario.Applications.Common.Logging;
    using global::Rendario.Applications.Common.Omp.Interface;
    using global::Rendario.Applications.Common.Types;
    using global::TemApp.Core.Utilities.Dispose;
    using global::TemApp.OneOmp.Interfaces;

    /// <summary>
    /// Static entry point that builds and tears down the OneOmp instrument. CreateOneOMP and
    /// DestroyOneOMP share the static DisposeStack and Instrument properties.
    /// </summary>
    public static class OneOmpFactory {
        private static readonly LogMessage _log = new LogMessage(Constants.LogOriginator, typeof(OneOmpFactory));
        private static DisposeStack DisposeStack { get; set; }
        public static IInstrument Instrument { get; private set; }

        public static IInstrument CreateOneOMP(IOmpConfiguration ompConfiguration, bool setInstrumentInOmpFactory = true, IFileSystemProvider fileSystemProvider = null, IConfigHelper configHelper = null) {
            // Stack traces of disposables are recorded only while a debugger is attached;
            // DestroyOneOMP shows them at the end.
            AllDisposables.RememberStackTraces = Debugger.IsAttached;
            DisposeStack = new DisposeStack();

            IInstrumentFactory instrumentFactory = new InstrumentFactory(DisposeStack, fileSystemProvider, configHelper);

            var result = instrumentFactory.IsSupported();
            if (!result.Succeeded) {
                // The new stack is disposed before throwing, so whatever the factory pushed onto
                // it is released when the server version is rejected.
                DisposeStack.Dispose();
                throw new NotSupportedException(result.Message);
            }

            try {
                Instrument = instrumentFactory.Create(ompConfiguration);

                if (setInstrumentInOmpFactory) {
                    OmpFactory.SetInstrument(Instrument);
                }

                return Instrument;
            } catch (Exception ex) {
                _log.Developer1.Error($"Can not create instrument.{Environment.NewLine}{ex}");
                DisposeStack.Dispose();
                throw new NotSupportedException("Can not create instrument", ex);
            }
        }

        /// <summary>
        /// Clears Instrument first, then disposes the stack. The null-conditional call skips
        /// disposal when nothing was created or teardown already ran.
        /// </summary>
        public static void DestroyOneOMP() {
            Instrument = null;

            DisposeStack?.Dispose();
            DisposeStack = null;

            AllDisposables.ShowStackTraces();
        }
    }
}
