// Stand-in for SydaLia.Net's live image stream of a tabletop SEM (ImageSource): while it runs it hands
// out the simulated instrument's live image, scanned anew, about ten times a second while the sample is
// under the beam.
using System;
using System.Threading;

namespace SydaLia.Net
{
    /// <summary>
    /// The live images of one instrument. Run blocks until Close.
    /// </summary>
    public class ImageSource : IDisposable
    {
        private readonly SimulatedInstrument instrument;
        private readonly ManualResetEventSlim closed = new ManualResetEventSlim(false);

        public ImageSource(string address, string user, string password)
        {
            if (string.IsNullOrEmpty(user))
            {
                throw new AldalixException(AldalixErrorCode.AccessDenied, "A user name is required.");
            }
            instrument = SimulatedInstrument.Find(address);
        }

        public event Action<AldalixImage> ImageUpdate;

        /// <summary>
        /// Hands out live images until Close is called; outside the electron beam view none come.
        /// </summary>
        public void Run()
        {
            closed.Reset();
            while (!closed.Wait(TimeSpan.FromMilliseconds(100)))
            {
                if (instrument.OperationalMode == OperationalMode.ElectronBeamView && instrument.SemMode == SemMode.Ready)
                {
                    ImageUpdate?.Invoke(instrument.LiveImage());
                }
            }
        }

        public void Close()
        {
            closed.Set();
        }

        public void Dispose()
        {
            closed.Set();
            closed.Dispose();
        }
    }
}
