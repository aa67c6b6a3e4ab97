/*
 * Holds a measured X-ray spectrum in memory. Calibration, timing and resolution values are fixed
 * at construction, and the channel counts arrive either as a list or as GZip-compressed bytes.
 * Both public constructors chain to the private one for the scalar fields and then call a
 * SetChannelCounts overload. That overload stores the counts as an array and caches their sum in
 * TotalCounts. SpectrumForClassification hands out a classification view over this object.
 */
using System.Collections.Generic;
using Nano.Utils.Common;
using Nano.Utils.Common.ArrayHelpers;
using Nano.Utils.Common.Collections;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    public class MeasuredSpectrum : ISpectrum
    {
        private long[] _channelCounts;

        private MeasuredSpectrum(SystemConfiguration systemConfiguration, double energyPerChannelKeV, int zeroPeakChannelOffset, double? liveTime, double? realTime, double zeroPeakEnergyOffsetKv, double mnFwhmKv)
        {
            ZeroPeakChannelOffset = zeroPeakChannelOffset;
            EnergyPerChannelKeV = energyPerChannelKeV;
            // Only the beam voltage is read from the system configuration, and the configuration
            // object itself is not kept.
            BeamKeV = systemConfiguration.BeamVoltageKeV;
            LiveTime = liveTime;
            RealTime = realTime;
            ZeroPeakEnergyOffsetKeV = zeroPeakEnergyOffsetKv;
            MnFWHMKv = mnFwhmKv;
        }

        public MeasuredSpectrum(SystemConfiguration systemConfiguration, double energyPerChannelKeV, int zeroPeakChannelOffset, double? liveTime, double? realTime, double zeroPeakEnergyOffsetKv, IReadOnlyList<long> channelCounts, double mnFwhmKv)
          : this(systemConfiguration, energyPerChannelKeV, zeroPeakChannelOffset, liveTime, realTime, zeroPeakEnergyOffsetKv, mnFwhmKv)
        {
            SetChannelCounts(channelCounts);
        }

        public MeasuredSpectrum(SystemConfiguration systemConfiguration, double energyPerChannelKeV, int zeroPeakChannelOffset, double? liveTime, double? realTime, double zeroPeakEnergyOffsetKv, byte[] channelCountsCompressedBytes, double mnFwhmKv)
          : this(systemConfiguration, energyPerChannelKeV, zeroPeakChannelOffset, liveTime, realTime, zeroPeakEnergyOffsetKv, mnFwhmKv)
        {
            SetChannelCounts(channelCountsCompressedBytes);
        }

        private void SetChannelCounts(IReadOnlyList<long> channelCounts)
        {
            // TotalCounts is summed once here and is not recomputed when ChannelCounts is read
            // later.
            _channelCounts = channelCounts.ToArrayIfNotAlready();
            TotalCounts = _channelCounts.FastSum();
        }

        private void SetChannelCounts(byte[] channelCountsCompressedBytes)
        {
            // The bytes must hold a GZip-compressed serialized list of longs, and they are
            // unpacked once, during construction.
            _channelCounts = GZip.Unzip<IReadOnlyList<long>>(channelCountsCompressedBytes).ToArrayIfNotAlready();
            TotalCounts = _channelCounts.FastSum();
        }

        public IReadOnlyList<long> ChannelCounts
        {
            get
            {
                return _channelCounts;
            }
        }
        public long TotalCounts { get; private set; }

        public int ZeroPeakChannelOffset { get; }

        public double? ZeroPeakEnergyOffsetKeV { get; }

        public double BeamKeV { get; }

        public double EnergyPerChannelKeV { get; }

        public double? LiveTime { get; }

        public double? RealTime { get; }

        public ISpectrumForClassification<long> SpectrumForClassification
        {
            // A new SpectrumForClassification is built on every read, and none is cached.
            get { return new SpectrumForClassification(this); }
        }

        public double? MnFWHMKv { get; }
    }
}
