namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>
    /// The instrument of the process: whoever creates an instrument (the live factory, the offline
    /// factory's caller) sets it here, and the rest of the application takes it from here.
    /// </summary>
    public static class OmpFactory
    {
        private static readonly object _lock = new object();
        private static IInstrument _instrument;

        /// <summary>The current instrument, or null before one is set.</summary>
        public static IInstrument Instrument
        {
            get
            {
                lock (_lock)
                {
                    return _instrument;
                }
            }
        }

        /// <summary>Makes the instrument the current one (null clears it).</summary>
        public static void SetInstrument(IInstrument instrument)
        {
            lock (_lock)
            {
                _instrument = instrument;
            }
        }
    }
}
