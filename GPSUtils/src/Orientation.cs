using System;

namespace GPSUtils
{
	/// <summary>
	/// Compass point of a bearing, each covering 45 degrees centred on its direction
	/// </summary>
	public enum Orientation
	{
		North,
		NorthEast,
		East,
		SouthEast,
		South,
		SouthWest,
		West,
		NorthWest
	}

	public static class DoubleExtensions
	{
		public static double DegreeToRadian(this double degrees)
		{
			return degrees * Math.PI / 180.0;
		}

		public static double RadianToDegree(this double radians)
		{
			return radians * 180.0 / Math.PI;
		}

		/// <summary>
		/// Degrees in [0, 360) to the nearest compass point, so 350 is North and 100 is East.
		/// </summary>
		public static Orientation ToOrientation(this double degrees)
		{
			return (Orientation)((int)Math.Round(degrees / 45.0) % 8);
		}
	}
}
