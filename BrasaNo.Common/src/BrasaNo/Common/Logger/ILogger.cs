/*
 * Logging contract: each entry takes an EventType severity and an optional exception. It has
 * format overloads for one, two, three or any number of arguments, plus custom events that carry
 * name-to-value property maps.
 */
using System;
using System.Collections.Generic;

namespace BrasaNo.Common.Logger
{
    public interface ILogger
    {
        void Log(EventType severity, string message, Exception exception = null);
        void LogCustomEvent(string eventName, IDictionary<string, string> properties);
        void LogEventWithNoDefaults(string eventName, IDictionary<string, string> properties);

        void Log(EventType severity, string format, object arg0);
        void Log(EventType severity, string format, object arg0, object arg1);
        void Log(EventType severity, string format, object arg0, object arg1, object arg2);
        /// <summary>
        /// Calls with one to three format arguments bind to the fixed overloads above, so this
        /// params form is reached with four or more.
        /// </summary>
        void Log(EventType severity, string format, params object[] arg);
    }

    /// <summary>
    /// A logger named after the class T that uses it.
    /// </summary>
    public interface ILogger<T> : ILogger
    {
    }
}
