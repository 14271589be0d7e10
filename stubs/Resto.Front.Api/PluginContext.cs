// Stand-in for the POS host's plugin API assembly, which comes with the host: only the members
// that src/ calls. The plugin log writes each entry to standard output as its level word, then
// the message.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + Environment.NewLine + exception);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
