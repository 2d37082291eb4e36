/*
 * Checks the console text that IikoSink writes: how each Serilog level maps to a prefix, that
 * values follow the given format provider, and that an exception comes after the message.
 */
using Plugin.Extension;
using Serilog;
using Serilog.Events;
using System;
using System.Globalization;
using System.IO;
using Xunit;

// One class: the tests read the console, so they must not run side by side.
public class IikoSinkTests
{
    /// <summary>
    /// Sends console output to a buffer, then disposes the logger before reading it so the sink has
    /// finished writing, and trims the trailing newline.
    /// </summary>
    private static string Capture(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
        {
            write(logger);
        }
        return output.ToString().Trim();
    }

    [Fact]
    public void RendersWithTheGivenFormatProvider()
    {
        // In German culture 12.5 renders as 12,5, which proves the provider reaches the rendering.
        var output = Capture(new CultureInfo("de-DE"), log => log.Information("Total {Sum}", 12.5));
        Assert.Equal("INFO: Total 12,5", output);
    }

    [Theory]
    [InlineData(LogEventLevel.Error, "ERROR: m")]
    [InlineData(LogEventLevel.Information, "INFO: m")]
    [InlineData(LogEventLevel.Verbose, "WARN: m")]
    [InlineData(LogEventLevel.Debug, "WARN: m")]
    [InlineData(LogEventLevel.Warning, "WARN: m")]
    [InlineData(LogEventLevel.Fatal, "WARN: m")]
    public void WritesEachLevelAtItsHostLevel(LogEventLevel level, string expected)
    {
        Assert.Equal(expected, Capture(null, log => log.Write(level, "m")));
    }

    [Fact]
    public void WritesAnErrorWithItsException()
    {
        var output = Capture(null, log => log.Error(new InvalidOperationException("boom"), "m"));
        Assert.Equal("ERROR: m System.InvalidOperationException: boom", output);
    }
}
