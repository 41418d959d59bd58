namespace GPSUtils
{
	public enum GPSUnit
	{
		Feet,
		Meters
	}

	/// <summary>
	/// A length and its unit; ChangeUnit converts the value in place.
	/// </summary>
	public class Distance
	{
		const double _metersPerFoot = 0.3048;

		public Distance(double value, GPSUnit unit)
		{
			Value = value;
			Unit = unit;
		}

		public double Value { get; private set; }

		public GPSUnit Unit { get; private set; }

		public void ChangeUnit(GPSUnit unit)
		{
			if (unit == Unit)
			{
				return;
			}
			Value = unit == GPSUnit.Meters ? Value * _metersPerFoot : Value / _metersPerFoot;
			Unit = unit;
		}
	}
}
