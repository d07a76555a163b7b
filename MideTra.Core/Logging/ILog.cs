using System;

namespace MideTra.Core.Logging
{
    /// <summary>
    /// A logger for one type.
    /// </summary>
    public interface ILog
    {
        void Debug(string message);

        void Info(string message);

        void Warn(string message, Exception exception = null);

        void Error(string message, Exception exception = null);
    }

    /// <summary>
    /// Gives the logger for a type.
    /// </summary>
    public interface ILogProvider
    {
        ILog GetLogFor(Type type);
    }

    public enum LogProviderType
    {
        Console,
        Nlog
    }
}
