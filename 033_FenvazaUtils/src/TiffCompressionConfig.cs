/*
 * Reads the TIFF compression scheme once, in the static constructor, from the
 * AnalyticTiffCompressionOption app setting and exposes it; a missing or empty setting yields LZW.
 */
using System;
using System.Configuration;
using BitMiracle.LibTiff.Classic;

namespace Fenvaza.Utils
{
	public static class TiffCompressionConfig
	{
		public static Compression AnalyticTiffCompressOption => tiffCompressOption;

		private static Compression tiffCompressOption;

		static TiffCompressionConfig() => tiffCompressOption = ReadOption("AnalyticTiffCompressionOption");

		private static Compression ReadOption(string optionName)
		{
			var option = ConfigurationManager.AppSettings[optionName];

			if (string.IsNullOrEmpty(option))
			{
				return Compression.LZW; // return default value
			}

			try
			{
				// Parsing ignores case, so "lzw" yields Compression.LZW. A bad name throws, which
				// surfaces as a TypeInitializationException on first use of the class.
				return (Compression)Enum.Parse(typeof(Compression), option, true);
			}
			catch (Exception e)
			{
				throw new Exception($"Incorrect tiff compression option '{option}' used in the application .config file for '{optionName}'.", e);
			}
		}
	}
}
