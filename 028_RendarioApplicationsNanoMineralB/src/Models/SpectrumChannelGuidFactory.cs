using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// Content hashes as GUIDs: equal spectra or equal chemistry give equal GUIDs.
    /// </summary>
    public static class SpectrumChannelGuidFactory
    {
        /// <summary>
        /// From the channel counts alone, so the same counts under different minerals collide.
        /// </summary>
        public static Guid CreateGuidFromContents(XRaySpectrum spectrum)
        {
            var bytes = spectrum.ChannelCounts.SelectMany(BitConverter.GetBytes).ToArray();
            return HashToGuid(bytes);
        }

        /// <summary>
        /// From the mineral's formula, white space ignored.
        /// </summary>
        public static string CreateGuidChemistry(Mineral mineral)
        {
            string formula = new string((mineral.Formula ?? string.Empty).Where(c => !char.IsWhiteSpace(c)).ToArray());
            return HashToGuid(Encoding.UTF8.GetBytes(formula)).ToString();
        }

        private static Guid HashToGuid(byte[] bytes)
        {
            using (var md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(bytes));
            }
        }
    }
}
