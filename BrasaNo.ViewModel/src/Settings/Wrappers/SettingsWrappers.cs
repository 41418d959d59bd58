/*
 * Pairs each settings choice with the text shown for it, built by Humanizer from the value, and
 * exposes the value under a name that fits its kind.
 */
using Humanizer;
using BrasaNo.Common;

namespace BrasaNo.ViewModel.Settings.Wrappers
{
    public class ThemeWrapper : SettingsWrapper<Theme>
    {
        public ThemeWrapper(Theme theme) : base(theme, theme.Humanize()) { }

        public Theme Theme => Value;
    }

    public class TimeoutWrapper : SettingsWrapper<InactivityTimeout>
    {
        public TimeoutWrapper(InactivityTimeout timeout) : base(timeout, timeout.Humanize()) { }
    }

    public class StartupPageWrapper : SettingsWrapper<StartupPage>
    {
        public StartupPageWrapper(StartupPage page) : base(page, page.Humanize()) { }

        public StartupPage Page => Value;
    }

    public class GuideHoursWrapper : SettingsWrapper<int>
    {
        /// <summary>
        /// ToQuantity puts the count before the word and pluralizes it: 1 gives "1 hour", 6 gives
        /// "6 hours".
        /// </summary>
        public GuideHoursWrapper(int hours) : base(hours, "hour".ToQuantity(hours)) { }

        public int Hours => Value;
    }

    public class FeedbackTypeWrapper : SettingsWrapper<FeedbackType>
    {
        public FeedbackTypeWrapper(FeedbackType type) : base(type, type.Humanize()) { }

        public FeedbackType Type => Value;

        /// <summary>
        /// Title is the same Humanizer text as Label, under another name.
        /// </summary>
        public string Title => Label;
    }
}
