/*
 * Converts locations between GPSUtils and Xamarin.Essentials in both directions. Near-zero
 * accuracy, course and speed become null going to Essentials, and nulls become zero coming back.
 * Altitude is never carried over.
 */
using System;
using GPSUtils;
using Xamarin.Essentials;
namespace IS.Essentials
{
	public static class EssentialsLocationExtensions
	{
		public static Location ToEssentialsLocation(this GPSLocation location)
		{
			if (GPSLocation.IsNullOrDefault(location))
			{
				return null;
			}
			return new Location
			{
				Accuracy = CheckDouble(location.Accuracy),
				Course = CheckDouble(location.BearingDegrees),
				Altitude = null,
				IsFromMockProvider = false,
				Latitude = location.Latitude,
				Longitude = location.Longitude,
				Speed = CheckDouble(location.Speed),
				Timestamp = location.RecordTime
			};
		}
		public static GPSLocation ToGPSLocation(this Location location)
		{
			if (location == null)
			{
				return null;
			}
			return new GPSLocation(location.Latitude, location.Longitude, location.Timestamp.UtcDateTime, location.Accuracy.GetValueOrDefault(), location.Course.GetValueOrDefault(), location.Speed.GetValueOrDefault());
		}
		/// <summary>
		/// Returns null when value is within 0.00005 of compare. For example, 0.00001 gives null
		/// and 0.5 gives 0.5, so a zero speed does not read as a measured one.
		/// </summary>
		static double? CheckDouble(double value, double compare = 0.0)
		{
			if (!(Math.Abs(value - compare) < 0.00005))
			{
				return value;
			}
			return null;
		}
	}
}
