/*
 * Holds immutable settings for one service area: a numeric id, a GUID, a name, a program-restart
 * flag, and a normal and an extended inactivity timeout. All are set once in the constructor and
 * are read-only afterwards.
 */
using System;

namespace BrasaNo.ViewModel.Models
{
	public class ServiceAreaInfo
	{
		public uint Id { get; }

		public Guid Guid { get; }

		public string Name { get; }

		public bool ProgramRestartTvControl { get; }

		public uint InactivityTimeout { get; }

		public uint ExtendedInactivityTimeout { get; }

		public ServiceAreaInfo(uint id, Guid guid, string name, bool programRestartTvControl, uint inactivityTimeout, uint extendedInactivityTimeout)
		{
			Id = id;
			Guid = guid;
			Name = name;
			ProgramRestartTvControl = programRestartTvControl;
			InactivityTimeout = inactivityTimeout;
			ExtendedInactivityTimeout = extendedInactivityTimeout;
		}
	}
}
