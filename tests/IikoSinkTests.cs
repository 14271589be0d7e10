/*
 * Checks the sink by sending Serilog events through it to the host plugin log and capturing what
 * the log prints to the console, one element per printed line.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    private static string[] HostLogLines(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = new StringWriter();
        // The plugin log writes with Console.WriteLine, so redirecting the process-wide console
        // captures its output.
        Console.SetOut(output);
        using (var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger())
            write(logger);
        // RemoveEmptyEntries drops the empty piece after the final newline; an exception appended
        // to a message lands on its own line.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void InformationReachesInfoRenderedWithTheFormatProvider()
    {
        var lines = HostLogLines(CultureInfo.GetCultureInfo("de-DE"), log => log.Information("Total {Total}", 12.5m));

        // de-DE uses a comma as decimal separator, so 12.5m renders as "12,5".
        Assert.Equal(new[] { "INFO Total 12,5" }, lines);
    }

    [Fact]
    public void ErrorsAndFatalsKeepTheirExceptionAndOtherLevelsFallThroughToWarn()
    {
        var lines = HostLogLines(null, log =>
        {
            log.Error(new InvalidOperationException("Offline"), "Order {Order} not sent", 7);
            log.Error("No printer");
            log.Fatal(new InvalidOperationException("Crashed"), "Stopping");
            log.Fatal("Stopped");
            log.Warning("Low paper");
        });

        // An exception that was never thrown prints only its type and message, with no stack trace
        // lines.
        Assert.Equal(new[]
        {
            "ERROR Order 7 not sent", "System.InvalidOperationException: Offline", "ERROR No printer",
            "ERROR Stopping", "System.InvalidOperationException: Crashed", "ERROR Stopped", "WARN Low paper",
        }, lines);
    }
}
