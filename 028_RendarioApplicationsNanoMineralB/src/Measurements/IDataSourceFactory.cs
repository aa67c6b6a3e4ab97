/*
 * Creates a measurement data source from a folder, a tileset identifier and a project name.
 */
using System;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults.Measurements;

namespace Rendario.Applications.NanoMineral.BasicTypes.Measurements
{
	public interface IDataSourceFactory
	{
		IMeasurementDataSource Create(string folder, Guid tilesetId, string projectname);
	}
}
