/*
 * Describes guide navigation steps: ModifyGuideTime shifts a date by an amount of a time unit in a
 * direction, and ModifyGuideChannel pairs a direction with a target channel; each has an Empty
 * value with zero amount or no channel.
 */
using System;
using BrasaNo.ViewModel.Guide.Channel.Models;

namespace BrasaNo.ViewModel.Utilities
{
    public class ModifyGuideTime
    {
        public Direction Direction { get; set; }
        public TimeUnit Unit { get; set; }
        public double Amount { get; set; }

        /// <summary>
        /// Returns a new instance on every read, so a caller may change it without affecting
        /// others.
        /// </summary>
        public static ModifyGuideTime Empty => new ModifyGuideTime
        {
	        Amount = 0,
	        Direction = BrasaNo.ViewModel.Utilities.Direction.None,
	        Unit = TimeUnit.Second
        };

        /// <summary>
        /// Any direction other than Increase, None included, subtracts Amount; a unit outside the
        /// cases leaves the date unchanged, and a result outside DateTime's range throws.
        /// </summary>
        public DateTime GetModifiedDateTime(DateTime dateTime)
        {
            var modifiedDateTime = dateTime;
            switch (this.Unit)
            {
                case TimeUnit.Second:
                    modifiedDateTime = dateTime.AddSeconds(this.Direction == Direction.Increase ? this.Amount : -1.0 * this.Amount);
                    break;
                case TimeUnit.Minute:
                    modifiedDateTime = dateTime.AddMinutes(this.Direction == Direction.Increase ? this.Amount : -1.0 * this.Amount);
                    break;
                case TimeUnit.Hour:
                    modifiedDateTime = dateTime.AddHours(this.Direction == Direction.Increase ? this.Amount : -1.0 * this.Amount);
                    break;
                case TimeUnit.Day:
                    modifiedDateTime = dateTime.AddDays(this.Direction == Direction.Increase ? this.Amount : -1.0 * this.Amount);
                    break;
                // Months and years are whole: the signed amount is truncated toward zero, so 1.7
                // adds one month and a 1.7 decrease subtracts one.
                case TimeUnit.Month:
                    modifiedDateTime = dateTime.AddMonths((int)(this.Direction == Direction.Increase ? this.Amount : -1.0 * this.Amount));
                    break;
                case TimeUnit.Year:
                    modifiedDateTime = dateTime.AddYears((int)(this.Direction == Direction.Increase ? this.Amount : -1.0 * this.Amount));
                    break;
            }
            return modifiedDateTime;
        }
    }

	public class ModifyGuideChannel
	{
		public Direction Direction { get; }
		public ChannelModel Channel { get; }

		public ModifyGuideChannel(Direction direction, ChannelModel channel)
		{
			this.Direction = direction;
			this.Channel = channel;
		}

		/// <summary>
		/// Created once and shared, unlike ModifyGuideTime.Empty.
		/// </summary>
		public static ModifyGuideChannel Empty { get; } = new ModifyGuideChannel(Direction.None, null);
	}
}
