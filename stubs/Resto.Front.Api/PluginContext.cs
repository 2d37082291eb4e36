// Plain stand-in for the iikoFront host's plug-in API, which no registry serves: only the
// members the sink calls. Its log writes each entry to the console as its level and message.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static ConsoleLog Log { get; } = new ConsoleLog();

        public class ConsoleLog
        {
            public void Error(string message, Exception exception) => Console.WriteLine($"ERROR: {message} {exception}");
            public void Error(string message) => Console.WriteLine($"ERROR: {message}");
            public void Info(string message) => Console.WriteLine($"INFO: {message}");
            public void Warn(string message) => Console.WriteLine($"WARN: {message}");
        }
    }
}
