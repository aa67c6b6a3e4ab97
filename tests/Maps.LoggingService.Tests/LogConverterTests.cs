/*
 * Checks LogConverter's mappings: Microsoft.Extensions.Logging levels to the binary writer's
 * severities and to Serilog levels, and log categories to writer categories.
 */
using System;
using Microsoft.Extensions.Logging;
using Rendario.Infra.LogWriter;
using Serilog.Events;
using Xunit;

namespace Maps.LoggingService.Tests
{
    public class LogConverterTests
    {
        [Theory]
        [InlineData(LogLevel.Trace, Severity.Info, LogEventLevel.Verbose)]
        [InlineData(LogLevel.Debug, Severity.Info, LogEventLevel.Debug)]
        [InlineData(LogLevel.Information, Severity.Info, LogEventLevel.Information)]
        [InlineData(LogLevel.Warning, Severity.Warning, LogEventLevel.Warning)]
        [InlineData(LogLevel.Error, Severity.Error, LogEventLevel.Error)]
        [InlineData(LogLevel.Critical, Severity.Fatal, LogEventLevel.Fatal)]
        [InlineData(LogLevel.None, Severity.Info, LogEventLevel.Verbose)]
        public void Each_level_maps_to_a_binary_severity_and_a_text_level(LogLevel level, Severity severity, LogEventLevel eventLevel)
        {
            // Trace, Debug, Information and None all collapse to Info in the binary severity,
            // while None maps to Verbose for Serilog.
            Assert.Equal(severity, LogConverter.SeverityFromLogLevel(level));
            Assert.Equal(eventLevel, LogConverter.LogLevelToLogEventLevel(level));
        }

        [Fact]
        public void An_unknown_category_is_refused()
        {
            Assert.Equal(Category.Notification, LogConverter.LogCategoryToCategory(LogCategory.Notification));
            // A category value with no mapping must throw ArgumentOutOfRangeException rather than
            // fall back to a default.
            Assert.Throws<ArgumentOutOfRangeException>(() => LogConverter.LogCategoryToCategory((LogCategory)7));
        }
    }
}
