namespace TemApp.OneOmp.Interfaces {
    using System;

    using global::TemApp.Core.Utilities.Tasks;

    /// <summary>
    /// The connection side of an instrument implementation: what it is (its details, readable
    /// before it connects) and connecting it to the server.
    /// </summary>
    public interface IInstrumentConnection {
        InstrumentDetails Details { get; }

        /// <summary>Connects; a failure is a failed result, not an exception.</summary>
        Result Connect();
    }

    /// <summary>An instrument implementation's id, description and the TEM server versions it is made for.</summary>
    public sealed class InstrumentDetails {
        public string Id { get; set; }

        public string Description { get; set; }

        public Version[] SupportedTemVersions { get; set; }
    }
}
