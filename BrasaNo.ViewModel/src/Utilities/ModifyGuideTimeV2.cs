/*
 * Describes a shift of a date-time by an amount of some time unit, up or down, and holds both the
 * starting and the shifted value. The constructor computes the shifted value once, so instances
 * are immutable value objects. Equality and hashing use all five properties.
 */
using System;

namespace BrasaNo.ViewModel.Utilities
{
    public class ModifyGuideTimeV2 : IEquatable<ModifyGuideTimeV2>
    {
        public Direction Direction { get; }
        public TimeUnit Unit { get; }
        public double Amount { get; }
        public DateTime PreviousDateTime { get; }
        public DateTime ModifiedDateTime { get; }
        public ModifyGuideTimeV2(Direction direction, TimeUnit unit, double amount,
            DateTime previousDateTime)
        {
            Direction = direction;
            Unit = unit;
            Amount = amount;
            PreviousDateTime = previousDateTime;
            // This must stay after the other assignments, because GetModifiedDateTime reads
            // Direction, Unit and Amount rather than taking them as arguments.
            ModifiedDateTime = GetModifiedDateTime(previousDateTime);
        }

        /// <summary>
        /// Any direction other than Increase subtracts the amount. For example, a direction other
        /// than Increase with Minute, 1.5 and 10:00 gives 09:58:30. A unit not listed in the switch
        /// returns the input unchanged. The DateTime Add methods throw ArgumentOutOfRangeException
        /// if the result falls outside the DateTime range.
        /// </summary>
        private DateTime GetModifiedDateTime(DateTime dateTime)
        {
            DateTime modifiedTime = dateTime;
            switch (Unit)
            {
                case TimeUnit.Second:
                    modifiedTime = dateTime.AddSeconds(Direction == Direction.Increase
                        ? Amount
                        : -1 * Amount);
                    break;
                case TimeUnit.Minute:
                    modifiedTime = dateTime.AddMinutes(Direction == Direction.Increase
                        ? Amount
                        : -1 * Amount);
                    break;
                case TimeUnit.Hour:
                    modifiedTime = dateTime.AddHours(Direction == Direction.Increase
                        ? Amount
                        : -1 * Amount);
                    break;
                case TimeUnit.Day:
                    modifiedTime = dateTime.AddDays(Direction == Direction.Increase
                        ? Amount
                        : -1 * Amount);
                    break;
                case TimeUnit.Month:
                    // The cast truncates toward zero, so 2.7 months moves by 2 and -2.7 by -2.
                    // Years behave the same way.
                    modifiedTime = dateTime.AddMonths((int)(Direction == Direction.Increase
                        ? Amount
                        : -1 * Amount));
                    break;
                case TimeUnit.Year:
                    modifiedTime = dateTime.AddYears((int)(Direction == Direction.Increase
                        ? Amount
                        : -1 * Amount));
                    break;
            }

            return modifiedTime;
        }

        public bool Equals(ModifyGuideTimeV2 other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Two distinct instances whose direction is Invalid never compare equal, even if all
            // other values match. Only the same reference returns true for them.
            if (other.Direction == Direction.Invalid
                || this.Direction != other.Direction
                || this.Unit != other.Unit
                || !this.Amount.Equals(other.Amount)
                || !this.PreviousDateTime.Equals(other.PreviousDateTime)
                || !this.ModifiedDateTime.Equals(other.ModifiedDateTime))
            {
                return false;
            }

            return true;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((ModifyGuideTimeV2)obj);
        }

        public override int GetHashCode()
        {
            // This combines the fields by multiplying by 397 and XOR-ing, so that equal instances
            // give equal hashes.
            return ((((((((int) Direction * 397) ^ (int) Unit) * 397) ^ Amount.GetHashCode()) * 397) ^
                   PreviousDateTime.GetHashCode()) * 397) ^ ModifiedDateTime.GetHashCode();
        }

        /// <summary>
        /// Direction None is not Increase, so the shift is -0 seconds and ModifiedDateTime equals
        /// DateTime.MinValue.
        /// </summary>
        public static ModifyGuideTimeV2 Empty { get; } = new ModifyGuideTimeV2(Direction.None,
            TimeUnit.Second, 0, DateTime.MinValue);
    }
}
