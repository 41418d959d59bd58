/*
 * Holds one value per device idiom and converts implicitly to the value for the idiom of the
 * running device.
 */
using Xamarin.Forms;

namespace BrasaNo.Utilities
{
    public class OnIdiomV2<T>
    {
        public T Phone { get; set; }
        public T Tablet { get; set; }
        public T Desktop { get; set; }
        public T TV { get; set; }
        public T Watch { get; set; }

        public static implicit operator T(OnIdiomV2<T> onIdiom)
        {
            switch (Device.Idiom)
            {
            case TargetIdiom.Phone:
                return onIdiom.Phone;
            case TargetIdiom.Tablet:
                // Only tablets running iOS get the Tablet value; tablets on any other platform get
                // the Phone value.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    return onIdiom.Tablet;
                }

                return onIdiom.Phone;
            case TargetIdiom.Desktop:
                return onIdiom.Desktop;
            case TargetIdiom.TV:
                return onIdiom.TV;
            case TargetIdiom.Watch:
                return onIdiom.Watch;
            }

            // Any idiom not matched above, such as Unsupported, also falls back to Phone.
            return onIdiom.Phone;
        }
    }
}
