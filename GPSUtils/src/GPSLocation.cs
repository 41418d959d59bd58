using System;

namespace GPSUtils {
  /// <summary>
	/// Contains GPS location and timestamp
	/// </summary>
	/// <remarks>
	/// Latitude and Longitude must be set
	/// RecordTime is Created by default, but can be provided for delayed uploads
	/// </remarks>
	/// <example>
	///   <item>Basic Creation
	///   <code>
	/// var gpsLocation = new GPSLocation(12.345678, -45.678901);
	///   </code>
	///   </item>
	///   <item>Creation with GPS accuracy
	///   <code>
	/// var gpsLocation = new GPSLocation(12.345678, -45.678901, accuracy: 16.237000);
	///   </code>
	///   </item>
	///   <item>Creation with delayed upload
	///   <code>
	/// var recordTime = DateTime.UtcNow.AddHours(-1);
	/// var gpsLocation = new GPSLocation(12.345678, -45.678901, recordTime: recordTime);
	///   </code>
	///   </item>
	/// </example>
	public class GPSLocation : IEquatable<GPSLocation>
  {
    const double _earthRadius = 20925379.2; // In feet
		/// <summary>
		/// IsNullOrDefault treats this position as invalid, so DistanceTo and BearingTo throw for
		/// it.
		/// </summary>
		public static readonly GPSLocation NullIsland = new GPSLocation(latitude: 0, longitude: 0);
		double _latitude;
		double _longitude;
		double _accuracy;
		double _bearing;
		double _speed;

		/// <summary>
		/// Creates a blank location record
		/// </summary>
		public GPSLocation()
		{
			// The -1000 sentinels lie outside the valid ranges and are written to the fields
			// directly, because the validating setters would throw on them. RecordTime stays at
			// its default in a blank record.
			_latitude = -1000;
			_longitude = -1000;
		}

		/// <summary>
		/// Creates a location record with the current time
		/// </summary>
		/// <param name="latitude">Latitude in Decimal Degrees</param>
		/// <param name="longitude">Longitude in Decimal Degrees</param>
		public GPSLocation(double latitude, double longitude, 
			DateTime recordTime = default, double accuracy = 0, double bearing = 0, double speed = 0)
		{
			Latitude = latitude;
			Longitude = longitude;
			Accuracy = accuracy;
			BearingDegrees = bearing;
			Speed = speed;

      // A default recordTime means "now". Any other value is converted to UTC.
      RecordTime = recordTime == default ? DateTime.UtcNow : recordTime.ToUniversalTime();
      // Location returns time in Julian, so we ensure we are always UTC.
		}

    public static bool IsNullOrDefault(GPSLocation location)
    {
			// This compares by the tolerance in Equals, so a blank record, or any position within
			// 0.00000005 degrees of 0,0 on both axes, counts as default.
			return location == null || location == new GPSLocation() || location == NullIsland;
    }

    public static bool operator ==(GPSLocation a, GPSLocation b)
    {
      // The cast to object avoids calling this operator again recursively.
      if ((object)a == null)
        return (object)b == null;

      return a.Equals(b);
    }

    public static bool operator !=(GPSLocation a, GPSLocation b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Are the two locations within 0.00000005 degrees of each other
    /// </summary>
    public bool Equals(GPSLocation other)
    {
      if (other is null)
      {
        return false;
      }

      // Each axis is checked separately against the same 0.00000005-degree tolerance.
      if (Math.Abs(other.Latitude - Latitude) > 0.00000005)
      {
        return false;
      }

      if (Math.Abs(other.Longitude - Longitude) > 0.00000005)
      {
        return false;
      }

      return true;
    }

    public override bool Equals(object obj)
    { if (obj is GPSLocation gpsLocation)
      {
        return Equals(gpsLocation);
      }
      
      return false;
    }

    public override int GetHashCode()
    {
      return 12 * this.Latitude.GetHashCode() ^ this.Longitude.GetHashCode();
    }

    /// <summary>
    /// Latitude in Decimal Degrees
    /// </summary>
    public double Latitude {
			get => _latitude;
      protected set {
				if (value < -90 || value > 90)
				{
					throw new ArgumentOutOfRangeException(nameof(Latitude), "Must be between -90 and 90");
				}
				_latitude = value;
			}
		}

		/// <summary>
		/// Longitude in Decimal Degrees
		/// </summary>
		public double Longitude
		{
			get => _longitude;
      protected set {
				if (value < -180 || value > 180)
				{
					throw new ArgumentOutOfRangeException(nameof(Longitude), "Must be between -180 and 180");
				}
				_longitude = value;
			}
		}

		/// <summary>
		/// UTC time the location record was created at
		/// </summary>
		public DateTime RecordTime { get; protected set; }

		/// <summary>
		/// Accuracy of the GPS data
		/// </summary>
		public double Accuracy
		{
			get => _accuracy;
      protected set {
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(nameof(Accuracy), "Must be a positive value");
				}
				_accuracy = value;
			}
		}

		/// <summary>
		/// Bearing in Decimal Degrees
		/// </summary>
		public double BearingDegrees
		{
			get => _bearing;
      protected set
			{
				// 360 is rejected, so the range is [0, 360). Every accepted value also refreshes
				// BearingOrientation, keeping the two in step.
				if (value < 0 || value >= 360)
				{
					throw new ArgumentOutOfRangeException(nameof(BearingDegrees), "Must be between 0 and 360");
				}
				_bearing = value;

				BearingOrientation = _bearing.ToOrientation();
			}
		}

		/// <summary>
		/// Orientation conversion of BearingDegrees
		/// </summary>
		public Orientation BearingOrientation { get; private set; }

		/// <summary>
		/// Speed in Knots
		/// </summary>
		public double Speed
		{
			get => _speed;
      protected set {
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(nameof(Speed), "Must be a positive value");
				}
				_speed = value;
			}
		}

		/// <summary>
		/// Distance from this point to the supplied one
		/// https://www.movable-type.co.uk/scripts/latlong.html
		/// </summary>
		/// <param name="point">GPSLocation of the other location</param>
		/// <param name="units">Unit setting for return value (Feet/Meters)</param>
		/// <returns>Distance in the specified units</returns>
		public Distance DistanceTo(GPSLocation point, GPSUnit units = GPSUnit.Feet)
		{
      // A blank or 0,0 location on either side throws rather than returning a meaningless
      // distance.
      if (IsNullOrDefault(this))
      {
        throw new InvalidOperationException("This is an invalid GPSLocation");
      }

      if (IsNullOrDefault(point))
      {
        throw new ArgumentException("point is an invalid GPSLocation");
      }

      double lat = this.Latitude.DegreeToRadian();
      double lat2 = point.Latitude.DegreeToRadian();

      double deltaLat = lat2 - lat;
      double deltaLon = (point.Longitude - this.Longitude).DegreeToRadian();

      double a = Math.Sin(deltaLat / 2) * Math.Sin(deltaLat / 2) + Math.Cos(lat) * Math.Cos(lat2) * Math.Sin(deltaLon / 2) * Math.Sin(deltaLon / 2);
      // This is the haversine central angle times the radius in feet, so the result is in feet
      // until ChangeUnit. For example, two points 1 degree of latitude apart give an angle of
      // 0.017453 rad, which is about 365,217 feet.
      double distanceInFeet = GPSLocation._earthRadius * (2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a)));
      var distance = new Distance(distanceInFeet, GPSUnit.Feet);
			distance.ChangeUnit(units);
			return distance;
		}

		/// <summary>
		/// Bearing from this location to the specified location.
		/// https://www.movable-type.co.uk/scripts/latlong.html
		/// </summary>
		/// <param name="point">Target GPSLocation</param>
		/// <returns>Bearing in Degrees</returns>
		public Orientation BearingTo(GPSLocation point)
		{
      if (IsNullOrDefault(this))
      {
        throw new InvalidOperationException("This is an invalid GPSLocation");
      }

      if (IsNullOrDefault(point))
      {
        throw new ArgumentException("point is an invalid GPSLocation");
      }

      double lat = this.Latitude.DegreeToRadian();
      double lat2 = point.Latitude.DegreeToRadian();
      double lon = this.Longitude.DegreeToRadian();
      double lon2 = point.Longitude.DegreeToRadian();

      double y = Math.Sin(lon2 - lon) * Math.Cos(lat2);
      double x = Math.Cos(lat) * Math.Sin(lat2) - Math.Sin(lat) * Math.Cos(lat2) * Math.Cos(lon2 - lon);

      // Atan2 returns -180 to 180 degrees. Adding 360 and taking the remainder maps this into [0,
      // 360), so -90 becomes 270.
      var bearing = (Math.Atan2(y, x).RadianToDegree() + 360.0) % 360.0;
			return bearing.ToOrientation();
		}
	}
}
