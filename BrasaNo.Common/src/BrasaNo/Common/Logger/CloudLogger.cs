using IS.Core.Utilities.Core;
using BrasaNo.Common.Extensions;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace BrasaNo.Common.Logger
{
	/// <summary>
	///     Logger for CloudLogger
	///     Logs should be targeted at log analysis applications, such as ALM or LogAnalyzer
	/// </summary>
	/// <typeparam name="T">Class</typeparam>
	public class CloudLogger<T> : CloudLogger, ILogger<T>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CloudLogger{T}"/> class.
		/// </summary>
		public CloudLogger() : base(typeof(T).Name)
		{
		}
	}

	/// <summary>
	///     Logger type that will use an analytics service to both track and log events.
	/// </summary>
	public class CloudLogger : ILogger
	{
		private static IDictionary<string, string> s_DefaultProperties = new Dictionary<string, string>();
		private readonly string _ClassName;

		/// <summary>
		/// Initializes a new instance of the <see cref="CloudLogger"/> class.
		/// </summary>
		/// <param name="className">The class name.</param>
		public CloudLogger(string className)
		{
			_ClassName = className;
		}

		/// <summary>
		/// Sets the default properties.
		/// </summary>
		/// <param name="defaultProperties">The default properties.</param>
		public static void SetDefaultProperties(IDictionary<string, string> defaultProperties)
		{
			s_DefaultProperties = defaultProperties;
		}

		/// <summary>
		/// Clears the default properties.
		/// </summary>
		public static void ClearDefaultProperties()
		{
			s_DefaultProperties = new Dictionary<string, string>();
		}

		/// <summary>
		///     Writes the message to the output and tracks it as a custom event with the analytics service
		/// </summary>
		/// <param name="eventName">Name of the event.</param>
		/// <param name="properties">The properties.</param>
		private void TrackEvent(string eventName, IDictionary<string, string> properties)
		{
			if (!properties.TryGetValue("Message", out var message))
			{
				message = properties.Print<String, String>() ?? "";
			}

			// When App Center's Analytics debug mode is on an info logger prints
			// very visible in the console.  When App Center is on those logs should
			// have the [Analytics] identifier in it instead of [CloudLogger]
			if (eventName == EventType.Information.ToString() && message.StartsWith("Handled "))
			{
				if (Debugger.IsAttached)
				{
					Console.WriteLine($"[{eventName}]\t{message}");
				}
				else
				{
					Analytics.TrackEvent(eventName, properties);
				}
			}
			else
			{
				Output.WriteLine($"[{eventName}]\t{message}");

				if (!Debugger.IsAttached)
				{
					Analytics.TrackEvent(eventName, properties);
				}
			}
		}

		#region appcenter

		/// <summary>
		///     Logs the specified log with a format message that is not necessarily a template
		/// </summary>
		/// <param name="severity">The log severity</param>
		/// <param name="message">Message to log</param>
		public void Log(EventType severity, string message, Exception exception = null)
		{
			try
			{
				IDictionary<string, string> properties = new Dictionary<string, string>(s_DefaultProperties)
				{
					{ "Class", _ClassName },
					{  "Message", message },
				};

				if (exception != null)
				{
					if (Debugger.IsAttached)
					{
						Console.WriteLine(exception);
						Console.WriteLine(exception.StackTrace);
					}
					properties["Exception"] = exception.ToString();
					properties["StackTrace"] = exception.StackTrace;

					if (!Debugger.IsAttached)
					{
						ErrorAttachmentLog[] emptyAttachments = Array.Empty<ErrorAttachmentLog>();
						Crashes.TrackError(exception, properties, emptyAttachments);
					}
				}

				TrackEvent(severity.ToString(), properties);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		///     Logs the specified log with a format message that is meant to match a template
		/// </summary>
		/// <param name="severity">The log severity</param>
		/// <param name="format">Message format to track</param>
		/// <param name="arg0">Message argument</param>
		public void Log(EventType severity, string format, object arg0)
		{
			var message = string.Format(DateTime.Now.ToString("s") + " " + format, arg0);
			Log(severity, message);
		}

		/// <summary>
		///     Logs the specified log with a format message that is meant to match a template
		/// </summary>
		/// <param name="severity">The log severity</param>
		/// <param name="format">Message format to track</param>
		/// <param name="arg0">Message argument</param>
		/// <param name="arg1">Message argument</param>
		public void Log(EventType severity, string format, object arg0, object arg1)
		{
			var message = string.Format(DateTime.Now.ToString("s") + " " + format, arg0, arg1);
			Log(severity, message);
		}

		/// <summary>
		///     Logs the specified log with a format message that is meant to match a template
		/// </summary>
		/// <param name="severity">The log severity</param>
		/// <param name="format">Message format to track</param>
		/// <param name="arg0">Message argument</param>
		/// <param name="arg1">Message argument</param>
		/// <param name="arg2">Message argument</param>
		public void Log(EventType severity, string format, object arg0, object arg1, object arg2)
		{
			var message = string.Format(DateTime.Now.ToString("s") + " " + format, arg0, arg1, arg2);
			Log(severity, message);
		}

		/// <summary>
		///     Logs the specified log with a format message that is meant to match a template
		/// </summary>
		/// <param name="severity">The log severity</param>
		/// <param name="format">Message format to track</param>
		/// <param name="arg">Message arguments</param>
		public void Log(EventType severity, string format, params object[] arg)
		{
			var message = string.Format(DateTime.Now.ToString("s") + " " + format, arg);
			Log(severity, message);
		}

		/// <summary>
		/// Logs a custom event with additional properties.
		/// The properties are to be on top of the default ones.
		/// </summary>
		/// <param name="eventName">Name of the event.</param>
		/// <param name="properties">The properties.</param>
		public void LogCustomEvent(string eventName, IDictionary<string, string> properties)
		{
			IDictionary<string, string> thisCallProperties = new Dictionary<string, string>(s_DefaultProperties);

			foreach (var property in properties)
			{
				thisCallProperties[property.Key] = property.Value;
			}

			TrackEvent(eventName, thisCallProperties);
		}

		/// <summary>
		/// Logs a custom event without the default tags
		/// </summary>
		/// <param name="eventName">Name of the event.</param>
		/// <param name="properties">The properties.</param>
		public void LogEventWithNoDefaults(string eventName, IDictionary<string, string> properties)
		{
			TrackEvent(eventName, properties);
		}

		#endregion
	}

	/// <summary>
	/// Some Extensions for the Logger
	/// </summary>
	public static class LoggerExtensions
	{
		/// <summary>
		///     Logs the specified information to the Trace
		/// </summary>
		/// <param name="logger">The logger</param>
		/// <param name="message">Message to log</param>
		public static void Debug(this ILogger logger, string message, Exception exception = null)
		{
			logger.Log(EventType.Debug, message, exception);
		}

		/// <summary>
		///     Logs the specified information to the Trace
		/// </summary>
		/// <param name="logger">The logger</param>
		/// <param name="message">Message to log</param>
		public static void Information(this ILogger logger, string message, Exception exception = null)
		{
			logger.Log(EventType.Information, message, exception);
		}

		/// <summary>
		///     Logs the specified warning to the Trace
		/// </summary>
		/// <param name="logger">The logger</param>
		/// <param name="message">Message to log</param>
		public static void Warning(this ILogger logger, string message, Exception exception = null)
		{
			logger.Log(EventType.Warning, message, exception);
		}

		/// <summary>
		///     Logs the specified error to the Trace
		/// </summary>
		/// <param name="logger">The logger</param>
		/// <param name="error">The error holder</param>
		public static void Error(this ILogger logger, IS.ErrorHandling.Interfaces.IErrorHolder error)
		{
			logger.Error(error.ErrorMessage);
		}

		/// <summary>
		///     Logs the specified error to the Trace
		/// </summary>
		/// <param name="logger">The logger</param>
		/// <param name="message">Message to log</param>
		public static void Error(this ILogger logger, string message, Exception exception = null)
		{
			logger.Log(EventType.Error, message, exception);
		}

		/// <summary>
		///     Logs the specified fatal to the Trace
		/// </summary>
		/// <param name="logger">The logger</param>
		/// <param name="message">Message to log</param>
		public static void Fatal(this ILogger logger, string message, Exception exception = null)
		{
			logger.Log(EventType.Fatal, message, exception);
		}
	}
}
