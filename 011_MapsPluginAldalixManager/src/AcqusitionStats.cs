/*
 * Collects named timing samples, in seconds, in one static dictionary shared by the whole process
 * and writes their averages to the log. Perform times an action and records it under a key,
 * AddStat appends a sample directly, and Clear drops every key. LogStats starts its output with
 * the job's grid size, field width and tile size.
 */
using Maps.Logging;
using Maps.Plugins.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Maps.Plugin.Aldalix.Manager
{
    public class AcqusitionStats
    {
        /// <summary>
        /// Maps each key to its recorded samples in arrival order; Clear replaces the dictionary
        /// instead of emptying it.
        /// </summary>
        static Dictionary<string, List<double>> stats;


        static AcqusitionStats()
        {
            Clear();
        }

        public static void Clear()
        {
            stats = new Dictionary<string, List<double>>();
        }

        public static void AddStat(string key, double seconds)
        {
            // A list is created only together with its first sample, so every list GetAverage sees
            // holds at least one value.
            if (!stats.Keys.Contains(key))
            {
                stats[key] = new List<double>();
            }
            stats[key].Add(seconds);
        }

        public static double GetAverage(string key)
        {
            if (stats.Keys.Contains(key))
            {
                return stats[key].Average();
            }
            // An unknown key reports 0 instead of throwing.
            return 0;
        }


        public static string FormatStats(string key)
        {
            if (stats.Keys.Contains(key))
            {
                List<double> list = stats[key];
                StringBuilder sb = new StringBuilder();
                foreach (double value in list)
                {
                    // Samples are written back to back in brackets, for example [0.5][1.25].
                    sb.Append(string.Format("[{0}]", value));
                }
                return sb.ToString();
            }

            return "";

        }


        public static void Perform(Action action, string key)
        {
            DateTime start = DateTime.Now;
            action.Invoke();
            // If the action throws, the exception leaves before AddStat and no sample is recorded.
            TimeSpan elapsed = DateTime.Now - start;
            AddStat(key, elapsed.TotalSeconds);
        }

        public static void LogStats(AcquisitionJob job, bool diagnostics = false)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                ITileLayer layer = job.TileLayer;

                // The field width is converted from meters to whole micrometers, so 0.0015 m
                // becomes 1500 um.
                sb.Append(String.Format("{0} - [{1},{2}] {3} um - {4}x{5}:\r\n\r\n", job.DisplayName, layer.Columns, layer.Rows, (int)(layer.TileHfw.Meters * 1e6), layer.TilePixelWidth, layer.TilePixelHeight));
                foreach (string key in stats.Keys)
                {
                    if (diagnostics)
                    {
                        // With diagnostics, the raw sample list is written before each average.
                        sb.Append(key + ": " + FormatStats(key) + "\r\n");
                    }
                    sb.Append(String.Format("{0}: {1}\r\n", key, GetAverage(key)));
                    sb.Append("-------------------------------\r\n");
                }
                // Any exception while building or writing the text is swallowed, so logging never
                // interrupts the caller.
                Log.Write(sb.ToString(), LogSeverity.Critical, Categories.Developer2, "AldalixStats");
            }
            catch
            {
                // eat it.
            }
        }
    }
}
