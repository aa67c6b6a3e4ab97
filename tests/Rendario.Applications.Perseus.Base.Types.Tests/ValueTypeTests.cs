/*
 * Checks the angle and length value types: unwinding angles, converting units, parsing lengths
 * with unit prefixes, inclusive limits and position equality. The parse tests switch the thread to
 * the invariant culture through a disposable helper that restores the previous culture. This way
 * the decimal point in "2.5m" does not depend on the machine's settings.
 */
using System.Globalization;
using System.Threading;
using Xunit;

namespace Rendario.Applications.Perseus.Base.Types.Tests
{
    public class ValueTypeTests
    {
        /// <summary>
        /// Results lie in (-180, 180]: 340 − 360 = -20, -200 + 360 = 160, 540 − 360 = 180, and -180
        /// goes to 180 rather than staying where it is.
        /// </summary>
        [Theory]
        [InlineData(340, -20)]
        [InlineData(-200, 160)]
        [InlineData(180, 180)]
        [InlineData(-180, 180)]
        [InlineData(540, 180)]
        [InlineData(55, 55)]
        public void UnwindingPutsAnAngleIntoMinus180To180(double degrees, double unwound)
        {
            Assert.Equal(unwound, Angle.FromDegrees(degrees).Unwind180ToNeg180().Degrees, 9);
        }

        [Fact]
        public void AnglesAndLengthsConvertBetweenUnits()
        {
            Assert.Equal(System.Math.PI, new Angle(180, Angle.AngleUnit.Degree).Radians, 12);
            Assert.Equal(0.0005, Length.FromMicrometers(500).Meters, 12);
            Assert.Equal(20.0, Length.FromMeters(0.02).Millimeters, 9);
        }

        /// <summary>
        /// Text without a suffix takes the default unit of micrometres, so "500" is 500e-6 m. The
        /// suffixes m, n and u give milli, nano and micro, and a space may come before the suffix.
        /// </summary>
        [Theory]
        [InlineData("500", 500e-6)]
        [InlineData("2.5m", 2.5e-3)]
        [InlineData("750n", 750e-9)]
        [InlineData("3 u", 3e-6)]
        public void ParsedLengthsTakeTheirPrefixOrTheDefaultUnit(string text, double meters)
        {
            using (new InvariantCulture())
            {
                Assert.True(Length.TryParse(text, Length.LengthUnit.Um, out Length? length));
                Assert.Equal(meters, length.Value.Meters, 15);
            }
        }

        [Fact]
        public void UnparsableLengthsGiveNull()
        {
            // A failed parse returns false and sets the output to null; empty text fails too.
            Assert.False(Length.TryParse("wide", Length.LengthUnit.Um, out Length? length));
            Assert.Null(length);
            Assert.False(Length.TryParse("", Length.LengthUnit.Um, out length));
        }

        [Fact]
        public void LimitsIncludeBothBounds()
        {
            var limits = new Limits<double> { Min = 1e-5, Max = 6e-4 };
            Assert.True(limits.ValueIsInLimits(1e-5));
            Assert.True(limits.ValueIsInLimits(6e-4));
            Assert.False(limits.ValueIsInLimits(6.1e-4));
            Assert.False(limits.ValueIsInLimits(9e-6));
        }

        [Fact]
        public void PositionsWithTheSameAxesAreEqual()
        {
            var position = new Position(Length.FromMeters(0.001), Length.FromMeters(-0.002));
            Assert.True(position == new Position(0.001, -0.002));
            // A position given all four values differs from one given only two; the two-value
            // position's Z is null.
            Assert.True(position != new Position(0.001, -0.002, 0, 0));
            Assert.Null(position.Z);
        }

        private sealed class InvariantCulture : System.IDisposable
        {
            /// <summary>
            /// Captured when the helper is created, before the constructor switches the culture.
            /// </summary>
            private readonly CultureInfo previous = Thread.CurrentThread.CurrentCulture;

            public InvariantCulture()
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            }

            public void Dispose()
            {
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }
    }
}
