using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using BrasaNo.Common.Utilities;
using Newtonsoft.Json;
using IS.Essentials;


namespace BrasaNo.Common.Logger
{
	public class Output
	{
		private static Output _outputSingleton;
		public const int MaxLogSize = 2048;
		private const string LastLogLocation = "last_log";

		private static Output OutputSingleton
		{
			get
			{
				return _outputSingleton != null ? _outputSingleton : (_outputSingleton = new Output());
			}
		}

		/// <summary>
		/// The app's and the device's own details for the log header, set by the app from its
		/// container (as it sets WebHelper.DeviceId).
		/// </summary>
		public static IAppInfo AppInfo { get; set; }
		public static IAppVersionInfo AppVersionInfo { get; set; }
		public static IDeviceInfo DeviceInfo { get; set; }

		private FileStream logFileStream;
		private long logFileLength;

		private string logLocation;
		private TimerCallback saveLogCallback;
		private Timer saveLogTimer;
		private object saveLogLock;
		private SemaphoreSlim logThrottler { get; set; }
		private SemaphoreSlim sendLogThrottler { get; set; }

		public Output()
		{
			logThrottler = new SemaphoreSlim(1, 1);
			sendLogThrottler = new SemaphoreSlim(1, 1);
			saveLogLock = new object();

			logLocation = Path.Combine(Utility.CacheLocation, "logcache");
			
			saveLogCallback = state =>
			{
				if (Wait(1000))
				{
					try
					{
						CloseLogFileStream();
						logFileLength = CleanLogFile(logFileLength);
						logFileStream = File.Open(logLocation, FileMode.Append, FileAccess.Write, FileShare.Read);
					}
					catch (Exception e)
					{
						Console.WriteLine("Clean Log Callback Error: {0}", e.Message);
					}
					finally
					{
						Finished();
					}
				}
			};
		}

		~Output()
		{
			CloseLogFileStream();
			CleanupLogTimer();
		}

		private void SetupLogTimer()
		{
			lock (saveLogLock)
			{
				if (saveLogTimer != null)
				{
					saveLogTimer.Change(-1, -1);
					saveLogTimer.Dispose();
					saveLogTimer = null;
				}
				saveLogTimer = new Timer(saveLogCallback, null, 250, -1);
			}
		}

		private void CleanupLogTimer()
		{
			lock (saveLogLock)
			{
				if (saveLogTimer != null)
				{
					saveLogTimer.Change(-1, -1);
					saveLogTimer.Dispose();
					saveLogTimer = null;
				}
			}
		}

		public static void CloseLog()
		{
			OutputSingleton.CloseLogFileStream();
		}

		async Task<bool> WaitAsync(int waitTime = 1000)
		{
			var result = false;
			if (logThrottler != null)
			{
				result = await logThrottler.WaitAsync(waitTime).ConfigureAwait(false);
			}
			return result;
		}

		bool Wait(int waitTime = 1000)
		{
			var result = false;
			if (logThrottler != null)
			{
				result = logThrottler.Wait(waitTime);
			}
			return result;
		}

		void Finished()
		{
			logThrottler?.Release();
		}

		/// <summary>
		/// Enters Values in log file.
		/// </summary>
		/// <param name="value"></param>
		public static void WriteLine(string value)
		{
			Console.WriteLine(value);
			var entry = string.Format("{0} {1}", DateTime.Now.ToString("s"), value);
			OutputSingleton.WriteLogEntry(entry).ConfigureAwait(false);
		}

		public static void WriteLine(string format, object arg0)
		{
			Console.WriteLine(format, arg0);
			var value = string.Format(DateTime.Now.ToString("s") + " " + format, arg0);
			OutputSingleton.WriteLogEntry(value).ConfigureAwait(false);
		}

		public static void WriteLine(string format, object arg0, object arg1)
		{
			Console.WriteLine(format, arg0, arg1);
			var value = string.Format(DateTime.Now.ToString("s") + " " + format, arg0, arg1);
			OutputSingleton.WriteLogEntry(value).ConfigureAwait(false);
		}

		public static void WriteLine(string format, object arg0, object arg1, object arg2)
		{
			Console.WriteLine(format, arg0, arg1, arg2);
			var value = string.Format(DateTime.Now.ToString("s") + " " + format, arg0, arg1, arg2);
			OutputSingleton.WriteLogEntry(value).ConfigureAwait(false);
		}

		public static void WriteLine(string format, params object[] arg)
		{
			Console.WriteLine(format, arg);
			var value = string.Format(DateTime.Now.ToString("s") + " " + format, arg);
			OutputSingleton.WriteLogEntry(value).ConfigureAwait(false);
		}

		public static void WriteLine(Exception value)
		{
			Console.WriteLine(value);
			var entry = string.Format("{0} {1}", DateTime.Now.ToString("s"), value);
			OutputSingleton.WriteLogEntry(entry).ConfigureAwait(false);
		}

		async Task WriteLogEntry(string entry)
		{
			try
			{
				if (await OutputSingleton.WaitAsync(10000).ConfigureAwait(false))
				{
					try
					{
						OutputSingleton.CleanupLogTimer();
#if WINDOWS 
						ConsoleAppLog.WriteLine(entry);
#elif DEBUG
						Console.WriteLine(entry);
#endif
						Utility.WriteSetting(LastLogLocation, entry);
						await OutputSingleton.WriteLogToFileAsync(entry).ConfigureAwait(false);
						OutputSingleton.SetupLogTimer();
					}
					catch (Exception e)
					{
						Console.WriteLine("Write Log Error: {0}", e.Message);
					}
					finally
					{
						OutputSingleton.Finished();
					}
				}
				else
				{
					Console.WriteLine("Unable to gain lock to write log entry to file");
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("Write Log Error: {0}", e.Message);
			}
		}

		public static void DebugLine(string value)
		{
#if DEBUG
			Console.WriteLine(value);
			WriteLine(value);
#endif
		}

		public static void DebugLine(string format, object arg0)
		{
#if DEBUG
			Console.WriteLine(format, arg0);
			WriteLine(format, arg0);
#endif
		}

		public static void DebugLine(string format, object arg0, object arg1)
		{
#if DEBUG
			Console.WriteLine(format, arg0, arg1);
			WriteLine(format, arg0, arg1);
#endif
		}

		public static void DebugLine(string format, object arg0, object arg1, object arg2)
		{
#if DEBUG
			Console.WriteLine(format, arg0, arg1, arg2);
			WriteLine(format, arg0, arg1, arg2);
#endif
		}

		public static void DebugLine(string format, params object[] arg)
		{
#if DEBUG
			Console.WriteLine(format, arg);
			WriteLine(format, arg);
#endif
		}

		public static void DebugLine(Exception value)
		{
#if DEBUG
			Console.WriteLine(value);
			WriteLine(value);
#endif
		}

		/// <summary>
		/// Log Enggine prepares log file to be submitted.
		/// </summary>
		/// <param name="value"></param>
		public static void AddFinalText(string value)
		{
#if WINDOWS
			ConsoleAppLog.WriteLine(value);
#else
			Console.WriteLine(value);
#endif
			Utility.WriteSetting(LastLogLocation, value);
			OutputSingleton.WriteLogToFile(value);
			Console.WriteLine("Finished Final Log: {0}", Encoding.UTF8.GetBytes(value + "\n").Length);
		}

		public static async Task<List<string>> GetLogEntries(bool resetLog)
		{
			var result = new List<string>();
			var log = (await GetLogString(resetLog).ConfigureAwait(false))?.Split("\n") ?? new string[]{};
			foreach (string l in log)
			{
				result.Add(l);
			}
			return result;
		}

		public static async Task<string> GetLogString(bool resetLog, bool wait = true)
		{
			string result = null;
			if (await OutputSingleton.WaitAsync().ConfigureAwait(false))
			{
				try
				{
					//make sure flushed
					if (OutputSingleton.logFileStream != null)
					{
						await OutputSingleton.logFileStream.FlushAsync().ConfigureAwait(false);
					}
					result = await File.ReadAllTextAsync(OutputSingleton.logLocation).ConfigureAwait(false);
					if (resetLog)
					{
						OutputSingleton.ResetLog();
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("Get Log String Error: {0}", e.Message);
				}
				finally
				{
					OutputSingleton.Finished();
				}
			}

			return result;
		}

		public static long LogLength()
		{
			return OutputSingleton.logFileLength;
		}

		public static string GetLastLogEntry()
		{
			return Utility.GetSetting<string>(LastLogLocation);
		}

		public static void BuildLog()
		{
			if (OutputSingleton.Wait(1000))
			{
				try
				{
					if (OutputSingleton.logFileStream != null)
					{
						return;
					}
					//Build Log
					if (File.Exists(OutputSingleton.logLocation))
					{
						OutputSingleton.logFileLength = CleanLogFile(long.MaxValue);
						OutputSingleton.logFileStream = File.Open(OutputSingleton.logLocation, FileMode.Append, FileAccess.Write, FileShare.Read);
					}
					else
					{
						OutputSingleton.logFileLength = 0;
						OutputSingleton.logFileStream = File.Open(OutputSingleton.logLocation, FileMode.Create, FileAccess.Write, FileShare.Read);
					}
				}
				finally
				{
					OutputSingleton.Finished();
				}
			}
		}

		static long CleanLogFile(long currentSize = long.MaxValue)
		{
			if(currentSize < 4096)
			{
				return currentSize;
			}

			var lineCount = currentSize;

			if (File.Exists(OutputSingleton.logLocation))
			{
				var log = File.ReadAllText(OutputSingleton.logLocation);

				var logLines = new Queue<string>();
				var size = 0L;
				foreach (var l in log?.Split("\n") ?? new string[]{})
				{
					size += l.Length;
					logLines?.Enqueue(l);
				}

				if(logLines.Count >= 4096 || size >= 491520) //30*32*512
				{
					Console.WriteLine("Cleaning Log File");
					while (logLines?.Count > 1024 || size >= 122880)
					{
						var removed = logLines?.Dequeue();
						size -= removed.Length;
					}
					File.WriteAllText(OutputSingleton.logLocation, string.Join("\n", logLines));
				}


				lineCount = logLines.Count;
			}
			return lineCount;
		}

		void CloseLogFileStream()
		{
			if (logFileStream?.CanWrite ?? false)
			{
				logFileStream?.Flush();
				logFileStream?.Close();
			}
			logFileStream = null;
		}

		void WriteLogToFile(string entry)
		{
			if ((logFileStream?.CanWrite ?? false) && entry != null)
			{
				logFileStream.Write(Encoding.UTF8.GetBytes(entry + "\n"));
				logFileLength++;
			}
		}

		async Task WriteLogToFileAsync(string entry)
		{
			if ((logFileStream?.CanWrite ?? false) && entry != null)
			{
#if __IOS__
				await Task.Run(() => logFileStream.Write(Encoding.UTF8.GetBytes(entry + "\n")));
#else
				await logFileStream.WriteAsync(Encoding.UTF8.GetBytes(entry + "\n")).ConfigureAwait(false);
#endif
				logFileLength++;
			}
		}

		void ResetLog()
		{
			CloseLogFileStream();
			logFileStream = File.Open(logLocation, FileMode.Create, FileAccess.Write, FileShare.Read);
			logFileLength = 0;
		}

		public static async Task SendLog(SendLogData logData)
		{
			try
			{
				var logEntries = new List<string>();

				var logstring = await GetLogString(true).ConfigureAwait(false);
				if (!string.IsNullOrEmpty(logData.Log))
				{
					logstring = "Last Log Entry\n" + logData.Log + "\n\n\n" + logstring;
				}

				var maxLogSize = 204800;
				while (logstring.Length > 0)
				{
					if (logstring.Length < maxLogSize)
					{
						logEntries.Add(logstring);
						logstring = "";
					}
					else
					{
						var splitIndex = logstring.IndexOf('\n', maxLogSize) + 1;
						if (splitIndex <= 0)
						{
							splitIndex = logstring.Length;
						}
						logEntries.Add(logstring.Substring(0, splitIndex));
						logstring = logstring.Remove(0, splitIndex);
					}
				}
				foreach (var entry in logEntries ?? new List<string>())
				{
					if (entry.Any())
						await OutputSingleton.SendString(string.Join("\n", entry), logData).ConfigureAwait(false);
				}
			}
			catch (Exception e)
			{
				WriteLine(e);
			}
		}

		public static async Task SendLogWait(SendLogData logData)
		{
			try
			{
				Task.Run(async () =>
				{
				await SendLog(logData);
				}).Wait();
			}
			catch (Exception e)
			{
				WriteLine(e);
			}
		}

		public async Task SendString(string logText, SendLogData logData, CancellationToken cancellationToken = default(CancellationToken))
		{
			try
			{
				if (await sendLogThrottler.WaitAsync(WebHelper.DefaultTimeout, cancellationToken).ConfigureAwait(false))
				{
					try
					{
						Dictionary<string, string> headers = new Dictionary<string, string>
						{
							{"SOAPAction", "\"http://tempuri.org/IRokuLogService/SubmitLogs\""}
						};
						var xdoc = new XmlDocument();
						var root = xdoc.CreateElement("root");
						root.InnerText = logText;
						await WebHelper.SendXml(Utility.GetSetting("LogUploadUrl", "updates.example/LogUpdates/RokuLogService.svc"), BuildLogText(root.InnerXml, logData), cancellationToken, TimeSpan.FromSeconds(5), headers, null, true);
					}
					catch (Exception e)
					{
						throw e;
					}
					finally
					{
						sendLogThrottler.Release();
					}
				}
			}
			catch (Exception e)
			{
				WriteLine("Failed to Send Log: {0}", e);
			}
		}

		string BuildLogText(string logXml, SendLogData logData)
		{
			if (logData == null)
			{
				logData = new SendLogData("None", null);
			}

			var lastAuthPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
				"lastAuthData.json");
			if (File.Exists(lastAuthPath))
			{
				var lastAuth = JsonConvert.DeserializeObject<LastAuthModel>(File.ReadAllText(lastAuthPath));
				if (lastAuth != null)
				{
					if (string.IsNullOrEmpty(logData.HostAddress))
					{
						logData.HostAddress = lastAuth.TorraLixUrl;
					}
					if (string.IsNullOrEmpty(logData.SubscriberGuid))
					{
						logData.SubscriberGuid = lastAuth.SubscriberId;
					}
					if (string.IsNullOrEmpty(logData.ServiceReference))
					{
						logData.ServiceReference = lastAuth.ServiceReference;
					}
					if (string.IsNullOrEmpty(logData.DeviceId))
					{
						logData.DeviceId = lastAuth.DeviceId;
					}
				}
			}

			var info = $"App Name: {AppInfo.Name}\n";
			info += $"App Version: {AppVersionInfo.CurrentVersion}\n";
			info += $"Firmware Version: {DeviceInfo.OperatingSystemVersion}\n";
			info += $"Address: {logData.HostAddress}\n";
			info += $"Make: {DeviceInfo.OperatingSystemName}\n";
			info += $"Model: {DeviceInfo.Model}\n";
			info += $"Serial: {logData.DeviceId}\n";

			if (!string.IsNullOrEmpty(logData.Reason))
			{
				info += $"Cause: {logData.Reason.Substring(0, Math.Min(logData.Reason.Length, 220))}\n";
			}

			info += $"Service Reference: {logData.ServiceReference}\n";
			info += $"User: {logData.Username}\n";
			info += $"SubscriberID: {logData.SubscriberGuid}\n\n";

			var log = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\">" +       
			"<s:Body>" +
			"<SubmitLogs xmlns=\"http://tempuri.org/\">" +
			"<logs>";
			var endLog = "</logs>";
			endLog += "</SubmitLogs>";
			endLog += "</s:Body>";
			endLog += "</s:Envelope>";

			return log + SecurityElement.Escape(info) + logXml + endLog;
		}
	}
}
