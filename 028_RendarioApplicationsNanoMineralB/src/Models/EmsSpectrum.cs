using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// A spectrum in the EMSA/MAS text format: "#KEYWORD : value" header lines, then one
    /// "energy, counts" pair per line from #SPECTRUM to #ENDOFDATA.
    /// </summary>
    public class EmsSpectrum
    {
        private readonly Dictionary<string, string> _header = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly List<double> _counts = new List<double>();

        private EmsSpectrum()
        {
        }

        /// <summary>
        /// Reads a spectrum. When <paramref name="strict"/> is set a data line that is no number
        /// pair throws FormatException; otherwise such lines are skipped.
        /// </summary>
        public static EmsSpectrum LoadFromEMSStream(TextReader reader, bool strict)
        {
            var spectrum = new EmsSpectrum();
            bool inData = false;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.StartsWith("#", StringComparison.Ordinal))
                {
                    int colon = line.IndexOf(':');
                    string keyword = (colon < 0 ? line.Substring(1) : line.Substring(1, colon - 1)).Trim();
                    if (keyword.Equals("ENDOFDATA", StringComparison.OrdinalIgnoreCase))
                    {
                        break;
                    }
                    inData = keyword.Equals("SPECTRUM", StringComparison.OrdinalIgnoreCase);
                    spectrum._header[keyword] = colon < 0 ? string.Empty : line.Substring(colon + 1).Trim();
                    continue;
                }

                if (!inData || line.Length == 0)
                {
                    continue;
                }

                string[] values = line.Split(new[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                double counts;
                if (values.Length > 0 && double.TryParse(values[values.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out counts))
                {
                    spectrum._counts.Add(counts);
                }
                else if (strict)
                {
                    throw new FormatException($"'{line}' is no EMSA data line");
                }
            }
            return spectrum;
        }
    }
}
