/*
 * A base class for spectra that pairs the channel counts with their energy calibration and system
 * configuration. Each spectrum built with data gets a fresh Guid key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Nano.Utils.Common.Collections;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// A stored reference spectrum: its counts, energy calibration and the SEM configuration it
    /// was measured with.
    /// </summary>
    public abstract class XRaySpectrum : DataModelValidationBase
    {
        protected XRaySpectrum(SystemConfiguration systemConfig, double energyPerChannelKeV, int zeroPeakChannelOffset, IReadOnlyList<long> channelCounts)
        {
            // A new Guid is drawn on each construction, so two spectra built from identical data
            // still get different keys.
            Id = Guid.NewGuid();
            SystemConfig = systemConfig;
            EnergyPerChannelKeV = energyPerChannelKeV;
            ZeroPeakChannelOffset = zeroPeakChannelOffset;
            ChannelCounts = channelCounts.ToArrayIfNotAlready();
        }

        /// <summary>
        /// Leaves every property at its default, so Id is Guid.Empty and ChannelCounts is null
        /// until they are set through the protected setters.
        /// </summary>
        protected XRaySpectrum()
        {
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        [Required]
        public virtual SystemConfiguration SystemConfig { get; protected set; }

        public virtual double EnergyPerChannelKeV { get; protected set; }

        public virtual int ZeroPeakChannelOffset { get; protected set; }

        /// <summary>
        /// Neither constructor sets this, so it stays null unless a subclass assigns it.
        /// </summary>
        public virtual double? MnFWHMKv { get; protected set; }

        public virtual IReadOnlyList<long> ChannelCounts { get; protected set; }
    }
}
