/*
 * Simulates a beam stopper whose Insert and Retract each block the calling thread for 2000 ms
 * before setting State, which starts as Retracted. No event is raised, so callers must read State
 * afterwards.
 */
using System.Threading;
using Rendario.Applications.Common.Omp.Interface;
namespace Rendario.Applications.Common.Omp.Offline
{
    internal class BeamStopper : OmpBaseOffline, IBeamStopper
    {
        public bool IsAvailable
        {
            get { return true; }
        }

        public void Insert()
        {
            ChangeState(BeamStopperState.Inserted);
        }

        public void Retract()
        {
            ChangeState(BeamStopperState.Retracted);
        }

        private void ChangeState(BeamStopperState newState)
        {
            Thread.Sleep(2000);
            State = newState;
        }

        public BeamStopperState State { get; private set; } = BeamStopperState.Retracted;
    }
}
