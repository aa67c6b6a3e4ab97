/*
 * Stores a summed spectrum for a compositional range within a tile set as UTF-8 bytes of its text,
 * with its total counts and a density. The density can be replaced later through
 * UpdateSumSpectrumDensity. GetSpectrumAsString decodes the bytes back to text, and AsEmsSpectrum
 * parses that text as an EMS spectrum on every read.
 */
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Text;
using Nano.Utils.Common.Databases;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    [Table("SumSpectrumMetadata")]
    public class SumSpectrumMetadata
    {
        public SumSpectrumMetadata(Guid tileSetId, CompositionalRange compositionalRange, string spectrumData, long totalCounts, double density)
        {
            Id = DatabaseGuidFactory.NextSequentialGuid();
            CompositionalRangeId = compositionalRange.Id;
            TileSet_Id = tileSetId;
            // Encoding.GetBytes throws on null, so spectrumData must not be null.
            Spectrum = Encoding.UTF8.GetBytes(spectrumData);
            TotalCounts = totalCounts;
            Density = density;
        }

        public SumSpectrumMetadata()
        { }

        [Key]
        public virtual Guid Id { get; protected set; }

        public virtual Guid CompositionalRangeId { get; protected set; }

        public virtual Guid TileSet_Id { get; protected set; }

        public virtual Byte[] Spectrum { get; protected set; }

        public virtual long TotalCounts { get; protected set; }

        public virtual double Density { get; protected set; }

        public void UpdateSumSpectrumDensity(double d)
        {
            Density = d;
        }

        public string GetSpectrumAsString()
        {
            // Null and empty stay distinct: no bytes give null, and a zero-length array gives an
            // empty string.
            if (Spectrum == null)
                return null;

            if (Spectrum.Length == 0)
                return string.Empty;

            return Encoding.UTF8.GetString(Spectrum);
        }

        [NotMapped]
        public EmsSpectrum AsEmsSpectrum
        {
            get
            {
                string stringSpectrum = GetSpectrumAsString();
                // Null or empty text yields null, and no parse is attempted.
                if (string.IsNullOrEmpty(stringSpectrum))
                    return null;

                using (var reader = new StringReader(stringSpectrum))
                {
                    return EmsSpectrum.LoadFromEMSStream(reader, false);
                }
            }
        }
    }
}
