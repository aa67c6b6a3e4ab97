/*
 * Unit checks for shared helpers: a plane fitted through three stage points to interpolate focus
 * height, and the total size of overlapping tiles. They also cover length and angle conversions
 * between the base, Rendario and plugin types, tolerance-based double comparison, and message
 * delivery through the event aggregator. The aliases at the top keep the two Length types apart
 * and select the Decimal helper from Maps.Common.Types over System.Decimal.
 */
using System;
using Maps.Common.Extensions;
using Maps.Common.Services;
using Maps.Common.TilingMath;
using Maps.Plugins.DataTypes;
using Maps.Plugins.ViewModels.Messaging;
using Rendario.Types;
using Xunit;
using BaseLength = Rendario.Applications.Perseus.Base.Types.Length;
using Position = Rendario.Applications.Perseus.Base.Types.Position;
using Decimal = Maps.Common.Types.Decimal;

namespace Maps.Common.Tests
{
    public class CommonTests
    {
        /// <summary>
        /// Builds a Rendario length in meters, the unit every plane and tile test works in.
        /// </summary>
        private static Rendario.Types.Length Meters(double value) => new Rendario.Types.Length(value, LinearUnit.Meters);

        [Fact]
        public void FocusPlaneInterpolatesZThroughThreePoints()
        {
            // z = 0.01 + 0.5 x - 0.25 y
            var plane = new Plane(
                new PointLength(Meters(0), Meters(0)), Meters(0.01),
                new PointLength(Meters(0.002), Meters(0)), Meters(0.011),
                new PointLength(Meters(0), Meters(0.004)), Meters(0.009));

            // At x = 0.001, y = 0.002: 0.01 + 0.5·0.001 − 0.25·0.002 = 0.01, the sum spelled out
            // in the expected value below.
            double z = plane.GetZ(new Position(0.001, 0.002).ToPointLength()).GetValue(LinearUnit.Meters);

            Assert.Equal(0.01 + 0.0005 - 0.0005, z, 12);
        }

        [Fact]
        public void PointsOnOneLineDefineNoPlane()
        {
            // All three points lie on x = y, so they fix no single plane and the constructor must
            // refuse them.
            Assert.Throws<ArgumentException>(() => new Plane(
                new PointLength(Meters(0), Meters(0)), Meters(0.01),
                new PointLength(Meters(0.001), Meters(0.001)), Meters(0.011),
                new PointLength(Meters(0.002), Meters(0.002)), Meters(0.012)));
        }

        [Fact]
        public void OverlappingTilesCoverLessThanTheirSum()
        {
            // Three 100 µm tiles with 10% overlap: 3·100 − 2·(0.1·100) = 280 µm, since each of the
            // two seams loses 10 µm.
            Rendario.Types.Length total = StagePositioning.GetTotalSize(3, Meters(100e-6), 0.1.ToRendarioType());
            Assert.Equal(280e-6, total.GetValue(LinearUnit.Meters), 15);
        }

        [Fact]
        public void LengthsKeepTheirMetersAcrossTheTypes()
        {
            BaseLength length = BaseLength.FromMicrometers(150);
            // Each conversion chain must come back to the same meters to 15 decimal places.
            Assert.Equal(150e-6, length.ToRendarioType().ToBaseType().Meters, 15);
            Assert.Equal(150e-6, length.ToPluginType().ToRendarioType().GetValue(LinearUnit.Meters), 15);
            Assert.Equal(150e-6, new LengthValue(150e-6).ToBaseType().Meters, 15);
            Assert.Equal(0.25, new AngleValue(0.25).ToBaseType().Radians, 15);
        }

        [Theory]
        [InlineData(null, null, true)]
        [InlineData(1.0, null, false)]
        [InlineData(5000.0, 5000.0000000001, true)]
        [InlineData(0.5, 0.50001, false)]
        public void DoublesAreEqualWithinTheDelta(double? a, double? b, bool equal)
        {
            // Under the default delta, two nulls are equal and a value and null are not; values
            // 1e-10 apart pass and values 1e-5 apart fail.
            Assert.Equal(equal, Decimal.DoubleEqualsWithDelta(a, b));
        }

        [Fact]
        public void PrecisionComparesRoundedDecimals()
        {
            // Rounded to three places both values are 0.123; 0.1239 rounds to 0.124, so the next
            // pair differs.
            Assert.True(Decimal.DoubleEqualsWithPrecision(0.1234, 0.1231, 3));
            Assert.False(Decimal.DoubleEqualsWithPrecision(0.1234, 0.1239, 3));
            // |0.5 − 0.52| = 0.02, which is within the given 0.05.
            Assert.True(Decimal.DoubleEqualsWithDelta(0.5, 0.52, 0.05));
        }

        public class Subscriber : IHandle<string>
        {
            /// <summary>
            /// Holds only the latest string handled.
            /// </summary>
            public string Received;

            public void Handle(string message)
            {
                Received = message;
            }
        }

        [Fact]
        public void PublishedMessagesReachTheirHandlers()
        {
            var aggregator = new EventAggregator();
            var subscriber = new Subscriber();
            aggregator.Subscribe(subscriber);

            aggregator.PublishOnCurrentThread("start");
            // The subscriber has no handler for an int, so this must leave Received at "start".
            aggregator.PublishOnCurrentThread(42);

            Assert.Equal("start", subscriber.Received);
        }
    }
}
