// Stand-in for SydaLia.Net's discovery of tabletop SEMs on the network: the instruments that answer
// are those this assembly's config names, each as "Aldalix-<InstrumentID>" at its address.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SydaLia.Net
{
    /// <summary>
    /// The answers to one discovery request.
    /// </summary>
    public class AldalixDiscoverRequest : IEnumerable<AldalixIdentifier>
    {
        private readonly List<AldalixIdentifier> found;

        private AldalixDiscoverRequest(List<AldalixIdentifier> found)
        {
            this.found = found;
        }

        /// <summary>
        /// Asks the network for instruments and collects the answers.
        /// </summary>
        public static AldalixDiscoverRequest FindPhenoms()
        {
            return new AldalixDiscoverRequest(SimulatedInstrument.Configured()
                .Select(entry => new AldalixIdentifier("Aldalix-" + entry.Key, entry.Value))
                .ToList());
        }

        public IEnumerator<AldalixIdentifier> GetEnumerator()
        {
            return found.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
