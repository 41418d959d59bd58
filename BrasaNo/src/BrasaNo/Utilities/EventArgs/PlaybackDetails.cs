/*
 * An immutable pair of playback bit rates, one indicated and one observed, both set once in the
 * constructor.
 */
namespace BrasaNo.Utilities.EventArgs
{
    public class PlaybackDetails
    {
        public double IndicatedBitRate { get; }
        public double ObservedBitRate { get; }

        public PlaybackDetails(double indicatedBitRate, double observedBitRate)
        {
            IndicatedBitRate = indicatedBitRate;
            ObservedBitRate = observedBitRate;
        }
    }
}
