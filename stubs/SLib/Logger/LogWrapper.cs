// Stand-in for the maker's SLib library: its logger, handing on to log4net.
using System;
using System.Reflection;
using log4net;

namespace SLib.Logger
{
    public interface ILogWrapper
    {
        void Debug(string message, Exception exception = null);
        void Info(string message, Exception exception = null);
        void Error(string message, Exception exception = null);
        void Fatal(string message, Exception exception = null);
        void LogTypeLoadException(string text, ReflectionTypeLoadException exception);
    }

    public static class LogWrapperManager
    {
        /// <summary>A logger named after the type, or after name where one is given.</summary>
        public static ILogWrapper GetLogWrapper(Type type, string name = null)
        {
            return new LogWrapper(name == null ? LogManager.GetLogger(type) : LogManager.GetLogger(type.Assembly, name));
        }

        private class LogWrapper : ILogWrapper
        {
            private readonly ILog m_Log;

            public LogWrapper(ILog log)
            {
                m_Log = log;
            }

            public void Debug(string message, Exception exception = null) => m_Log.Debug(message, exception);
            public void Info(string message, Exception exception = null) => m_Log.Info(message, exception);
            public void Error(string message, Exception exception = null) => m_Log.Error(message, exception);
            public void Fatal(string message, Exception exception = null) => m_Log.Fatal(message, exception);

            public void LogTypeLoadException(string text, ReflectionTypeLoadException exception)
            {
                m_Log.Error(text, exception);
                foreach (var loaderException in exception.LoaderExceptions)
                    if (loaderException != null) m_Log.Error(text + ": " + loaderException.Message, loaderException);
            }
        }
    }
}
