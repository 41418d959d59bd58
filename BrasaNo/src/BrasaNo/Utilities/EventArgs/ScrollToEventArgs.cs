/*
 * Carries a scroll target as a percentage; the constructor does not check the value's range.
 */
namespace BrasaNo.Utilities.EventArgs
{
    public class ScrollToEventArgs
    {
        public ScrollToEventArgs(double percentage)
        {
            Percentage = percentage;
        }

        public double Percentage { get; }
    }
}
