/*
 * Reads every measured point returned by a raw SQL query, normalises its count rate against a
 * given range, and writes that value into a grayscale pyramid over the image region the point
 * covers. The region starts as the point's stored rectangle and is then adjusted using its mask,
 * an offset and the tile set's stitch information. Values go into a queue, which is flushed in a
 * finally block so queued values still reach the pyramid if reading fails. Progress and a 0–255
 * histogram are updated once per row.
 */
using System;
using System.Data;
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults.Measurements;
using Rendario.Applications.NanoMineral.Database;
using Rendario.Applications.NanoMineral.ProcessingTypes;
using NanoMineralModel.Measurements.Maps;


namespace NanoAppLib.Classification
{
    public class NormalisedImageGenerator : INormalisedImageGenerator
    {
        /// <summary>
        /// Supplies the Guid used as the key of the tile set to read.
        /// </summary>
        private readonly IMeasurementDataSource _measurementDataSource;
        public NormalisedImageGenerator(IMeasurementDataSource measurementDataSource)
        {
            _measurementDataSource = measurementDataSource;
        }

        public void GenerateNormalisedImages(IXRayDbContext dbContext, IProgressDisplay progressDisplay, Histogram countRateHistogram, double minCountRate, double maxCountRate, Size imageSize, IGrayScalePyramid countRatePyramid)
        {
            var progressState = new GenerateCountRateProgressState();
            progressDisplay.SetProgressState(progressState);
            var tileSetId = _measurementDataSource.Guid();
            var queue = new UpdateQueue<double>(countRatePyramid);
            try
            {

                var ts = dbContext.TileSets.Find(tileSetId);
                var overallCount = ts.PixelsXrayed;
                // If the tile set records zero X-rayed pixels, the total MeasuredPoint row count
                // becomes the progress denominator.
                if (overallCount == 0) overallCount = dbContext.GetRowCount<MeasuredPoint>();
                var stitchInformation = ts.StitchInformation;
                using (var command = dbContext.DbConnection.CreateCommand())
                {
                    command.CommandText = RawSql.NormalizedSql;
                    using (var reader = command.ExecuteReader())
                    {
                        var count = 0;
                        while (reader.Read())
                        {
                            // The rate is normalised into the range: min 10, max 110 and a rate of
                            // 60 give 0.5. An empty range makes every point 0.
                            var normalizedCountRate = maxCountRate > minCountRate
                                ? (reader.GetDouble(0) - minCountRate) / (maxCountRate - minCountRate)
                                : 0;

                            var left = reader.GetInt32(1);
                            var top = reader.GetInt32(2);
                            var right = reader.GetInt32(3);
                            var bottom = reader.GetInt32(4);
                            // Columns 1–4 hold the edges, so the size is a difference: left 10 and
                            // right 30 give a width of 20.
                            var unadjustedRegion = new Rectangle(left, top, right - left, bottom - top);

                            //needs to use measurement mask to created a more precise geometry
                            var mask = !DBNull.Value.Equals(reader[9])
                                ? MeasuredPoint.DecompressRepresentedRegionMask((byte[])reader[9], unadjustedRegion)
                                : null;

                            // Columns 5 and 6 form the point passed with the optional mask and the
                            // stitch information to place the region in the image.
                            var imageRegion = TileXrayEnumerator.GetAdjustedImageRegion(unadjustedRegion, mask,
                                new Point(reader.GetInt32(5), reader.GetInt32(6)), stitchInformation);

                            queue.Add(imageRegion, normalizedCountRate);

                            count++;

                            // The guard avoids dividing by zero; for example, 50 rows out of 200
                            // reports 25.
                            if (overallCount > 0)
                                progressDisplay.UpdateProgress(100 * count / overallCount);

                            // The normalised value is scaled by 255 before counting, so 0.5 adds
                            // 127.5.
                            countRateHistogram.AddOne((float)normalizedCountRate*255);
                        }
                    }
                }
            }
            finally
            {
                // Pushes any values still held in the queue into the pyramid.
                queue.Flush();
            }
        }



    }
}
