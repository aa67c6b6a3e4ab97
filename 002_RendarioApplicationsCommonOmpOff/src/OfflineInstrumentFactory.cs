/*
 * Builds an offline instrument and hands the optional configuration file name, null by default, to
 * Instrument.
 */
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
	public class OfflineInstrumentFactory
	{
	    public static IInstrument CreateOfflineInstrument(string configurationFileName=null)
		{
			return new Instrument(configurationFileName);
		}
	}
}
