/*
 * Bundles the dispose stack, OMP configuration and platform access that an instrument constructor
 * takes, so callers can pass them as one tuple.
 */
namespace TemApp.OneOmp {
    using global::TemApp.Core.Utilities.Interfaces;
    using global::TemApp.OneOmp.Interfaces;
    using global::Rendario.Applications.Common.Omp.Interface;

    public sealed class InstrumentConstructorArgs {
        public IDisposeStack DisposeStack { get; private set; }
        public IOmpConfiguration OmpConfiguration { get; private set; }
        public IPlatformAccess PlatformAccess { get; private set; }

        /// <summary>
        /// Copies the tuple items as given, nulls included; the private setters keep them fixed
        /// afterwards.
        /// </summary>
        public static implicit operator InstrumentConstructorArgs((IDisposeStack disposeStack, IOmpConfiguration ompConfiguration, IPlatformAccess platformAccess) args) {
            return new InstrumentConstructorArgs {
                DisposeStack = args.disposeStack,
                OmpConfiguration = args.ompConfiguration,
                PlatformAccess = args.platformAccess
            };
        }
    }
}
