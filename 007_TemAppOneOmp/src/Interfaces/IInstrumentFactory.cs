namespace TemApp.OneOmp.Interfaces {
    using global::Rendario.Applications.Common.Omp.Interface;
    using global::TemApp.Core.Utilities.Tasks;

    /// <summary>
    /// Creates the instrument of the connected server: <see cref="IsSupported"/> tells whether the
    /// server can be used at all, <see cref="Create"/> connects the instrument, <see cref="Destroy"/>
    /// releases it.
    /// </summary>
    public interface IInstrumentFactory {
        /// <summary>The instrument <see cref="Create"/> made, or null.</summary>
        IInstrument Instrument { get; }

        Result IsSupported();

        IInstrument Create(IOmpConfiguration ompConfiguration);

        void Destroy();
    }
}
