/*
 * Handles a spectrum file that is opened for reading, writing or appending, after which spectra
 * are fetched by index or appended, and the file is closed or disposed. The open and append
 * methods return bool results. GetSpectrumAsLong takes an optional buffer hint that defaults to
 * null. The file also carries acquisition metadata such as beam voltage, channel energy, MnFwHmKv,
 * zero peak offset, detector model, SEM type, SEM configuration and EDS calibration.
 */
using System;

namespace Rendario.Applications.NanoMineral.BasicTypes.QemScan
{
    public interface IXrayIO : IDisposable
    {
        bool OpenForReading(string filename);
        bool OpenForWriting(string filename);
        bool OpenAndAppendExistingFile(string filename, bool retainExistingData);
        void Close();
        long[] GetSpectrumAsLong(uint idx, long[] bufferHint = null);
        bool AppendSpectra(long[] spectrum);
        bool BatchProcessingMode { get; set; }

        // Accessors
        uint SpectraCount { get; }
        bool IsOpen { get; }
        double BeamVoltageKeV { get; set; }
        double ChannelEnergyKeV { get; set; }
        float MnFwHmKv { get; set; }
        ushort ZeroPeakChannelOffset { get; set; }
        double CopperCountRate { get; set; }
        string XrayDetectorModelID { get; set; }
        string SemType { get; set; }
        ISemConfiguration SemConfiguration { get; set; }
        IEdsSystemCalibration EdsCalibration { get; set; }
        double CompressionRatio { get; }
        string FileName { get; }
        double FileVersion { get; }
        double DefaultFileVersion { get; }
        int NumChannelsForAllSpectra { get; }
    }
}
