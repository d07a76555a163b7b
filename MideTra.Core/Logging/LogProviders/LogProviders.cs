/*
 * Hands out one ILog wrapper per type from two ILogProvider implementations. The console provider
 * tags each line with the type's short name and formats the line itself as "LEVEL tag: message".
 * The NLog provider forwards each entry to an NLog logger looked up by the type's full name.
 * GetLogFor builds a new wrapper on every call, and only Warn and Error carry an optional
 * exception.
 */
using System;

namespace MideTra.Core.Logging.LogProviders
{
    /// <summary>
    /// Writes each entry to the console, tagged with its level and type.
    /// </summary>
    public class ConsoleLogProvider : ILogProvider
    {
        public ILog GetLogFor(Type type)
        {
            return new ConsoleLog(type.Name);
        }

        private class ConsoleLog : ILog
        {
            private readonly string tag;

            public ConsoleLog(string tag)
            {
                this.tag = tag;
            }

            public void Debug(string message) => Write("DEBUG", message, null);

            public void Info(string message) => Write("INFO", message, null);

            public void Warn(string message, Exception exception = null) => Write("WARN", message, exception);

            public void Error(string message, Exception exception = null) => Write("ERROR", message, exception);

            private void Write(string level, string message, Exception exception)
            {
                // An exception is appended after a space in its ToString form, stack trace
                // included; with none, the line ends at the message.
                Console.WriteLine($"{level} {tag}: {message}{(exception == null ? string.Empty : " " + exception)}");
            }
        }
    }

    /// <summary>
    /// Passes each entry to the NLog logger named after the type.
    /// </summary>
    public class NLogLogProvider : ILogProvider
    {
        public ILog GetLogFor(Type type)
        {
            return new NLogLog(NLog.LogManager.GetLogger(type.FullName));
        }

        private class NLogLog : ILog
        {
            private readonly NLog.Logger logger;

            public NLogLog(NLog.Logger logger)
            {
                this.logger = logger;
            }

            public void Debug(string message) => logger.Debug(message);

            public void Info(string message) => logger.Info(message);

            /// <summary>
            /// NLog's overload takes the exception first, so the arguments are swapped relative to
            /// this interface.
            /// </summary>
            public void Warn(string message, Exception exception = null) => logger.Warn(exception, message);

            public void Error(string message, Exception exception = null) => logger.Error(exception, message);
        }
    }
}
