/*
 * Times each message as it passes through the message pipeline and logs how long the handling
 * took, under a readable name for the message type. If the handler throws, the elapsed time is
 * logged as a warning with the exception, and the exception is rethrown.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using BrasaNo.Common.Logger;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Logging
{
	public class MsgLoggingBehavior<TMsg, TState> : IMsgPipeline<TMsg, TState>
		where TMsg : IMsg
	{
		public ILogger<MsgLoggingBehavior<TMsg, TState>> Logger { get; }

		public MsgLoggingBehavior(
			ILogger<MsgLoggingBehavior<TMsg, TState>> logger)
		{
			Logger = logger;
		}

		public TState Handle(TMsg msg, TState current, MsgHandlerDelegate<TMsg, TState> next)
		{
			var stopwatch = Stopwatch.StartNew();
			// The name comes from the generic argument TMsg, not from the runtime type of msg.
			var requestName = GetFriendlyName(typeof(TMsg));
			try
			{
				var response = next(msg, current);
				stopwatch.Stop();
				Logger.Information($"Handled {requestName} in {stopwatch.Elapsed.TotalMilliseconds:0.000} ms");
				return response;
			}
			catch (Exception e)
			{
				stopwatch.Stop();
				Logger.Warning($"Exception thrown for {requestName} in {stopwatch.Elapsed.TotalMilliseconds:0.000} ms", e);
				// A bare throw keeps the original stack trace.
				throw;
			}
		}

		private static  string GetFriendlyName(Type type)
		{
			string GetGenericName() => string.Join(", ",
				type.GetGenericArguments().Select(GetFriendlyName));

			var isGeneric = type.GetTypeInfo().IsGenericType;

			// For a generic type, ToString gives a name such as "Ns.Outer+Msg`1[System.Int32]".
			// Cutting at '[' and taking the last dotted part gives "Outer+Msg`1". Swapping '+'
			// gives "Outer.Msg`1", dropping the tick part gives "Outer.Msg", and the result is
			// "Outer.Msg<Int32>".
			var name = isGeneric
				? type.ToString().Split('[')[0].Split('.').Last()
				: type.ToString().Split('.').Last();

			name = name.Replace("+", ".");

			if (!isGeneric)
				return name;

			var tickIndex = name.IndexOf('`');
			if (tickIndex > 0)
				name = name.Remove(tickIndex);

			name = $"{name}<{GetGenericName()}>";
			return name;
		}
	}
}
