/*
 * Immutable weather snapshot holding the list of stations, the selected station id, the downloaded
 * weather data and the time of the last download.
 */
using System;
using System.Collections.Immutable;
using CLProtoMessages;
using BrasaNo.ViewModel.Weather;

namespace BrasaNo.ViewModel.AppStates
{
	public class WeatherState
	{
		public WeatherState(
			ImmutableList<StationInfo> weatherStations,
			uint selectedWeatherStation,
			WeatherData allWeatherData,
			DateTime lastWeatherDownload
			)
		{
			WeatherStations = weatherStations;
			SelectedWeatherStation = selectedWeatherStation;
			AllWeatherData = allWeatherData;
			LastWeatherDownload = lastWeatherDownload;
		}

		/// <summary>
		/// The default has an empty station list, station id zero, null weather data and
		/// DateTime.MinValue as the last download time, which is earlier than any real timestamp.
		/// </summary>
		public static WeatherState Empty { get; } =
			new WeatherState(
				ImmutableList<StationInfo>.Empty,
				0,
				null,
				DateTime.MinValue
				);

		public ImmutableList<StationInfo> WeatherStations { get; }

		public uint SelectedWeatherStation { get;  }

		public WeatherData AllWeatherData { get; }

		public DateTime LastWeatherDownload { get; }
	}
}
